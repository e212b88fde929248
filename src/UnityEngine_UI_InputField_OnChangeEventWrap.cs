/// <summary>
/// Registers InputField.OnChangeEvent with Lua under base UnityEvent of string, adding no members.
/// </summary>
public class UnityEngine_UI_InputField_OnChangeEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.InputField.OnChangeEvent), typeof(UnityEngine.Events.UnityEvent<string>));
		L.EndClass();
	}
}
