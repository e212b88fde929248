/// <summary>
/// Registers ScrollRect with Lua under base class UIBehaviour, adding no members.
/// </summary>
public class UnityEngine_UI_ScrollRectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.ScrollRect), typeof(UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
