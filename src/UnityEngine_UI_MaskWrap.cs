/// <summary>
/// Registers Mask with Lua under base class UIBehaviour, adding no members.
/// </summary>
public class UnityEngine_UI_MaskWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Mask), typeof(UnityEngine.EventSystems.UIBehaviour));
		L.EndClass();
	}
}
