/// <summary>
/// Registers ToggleGroup with Lua under base class UIBehaviour, adding no members.
/// </summary>
public class UnityEngine_UI_ToggleGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.ToggleGroup), typeof(UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
