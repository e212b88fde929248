/// <summary>
/// Registers Shadow with Lua under base class BaseMeshEffect, adding no members.
/// </summary>
public class UnityEngine_UI_ShadowWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Shadow), typeof(UnityEngine.UI.BaseMeshEffect));
		L.EndClass();
	}
}
