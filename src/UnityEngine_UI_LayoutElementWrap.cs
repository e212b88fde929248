/// <summary>
/// Registers LayoutElement with Lua under base UIBehaviour, adding no members.
/// </summary>
public class UnityEngine_UI_LayoutElementWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.LayoutElement), typeof(UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
