/// <summary>
/// Registers ImageExtend with Lua under base UI Image, and binds no members.
/// </summary>
public class LuaFramework_ImageExtendWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ImageExtend), typeof(UnityEngine.UI.Image));
		L.EndClass();
	}
}
