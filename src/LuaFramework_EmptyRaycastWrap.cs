/// <summary>
/// Registers EmptyRaycast with Lua under base MaskableGraphic, and binds no members.
/// </summary>
public class LuaFramework_EmptyRaycastWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.EmptyRaycast), typeof(UnityEngine.UI.MaskableGraphic));
		L.EndClass();
	}
}
