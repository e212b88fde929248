/// <summary>
/// Registers InputField.SubmitEvent with Lua under base UnityEvent of string, adding no members.
/// </summary>
public class UnityEngine_UI_InputField_SubmitEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.InputField.SubmitEvent), typeof(UnityEngine.Events.UnityEvent<string>));
		L.EndClass();
	}
}
