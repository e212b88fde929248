/// <summary>
/// Registers Graphic with Lua under base class UIBehaviour, adding no members.
/// </summary>
public class UnityEngine_UI_GraphicWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Graphic), typeof(UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
