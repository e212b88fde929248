/// <summary>
/// Registers InputField with Lua under base class Selectable, adding no members.
/// </summary>
public class UnityEngine_UI_InputFieldWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.InputField), typeof(UnityEngine.UI.Selectable));
		L.EndClass();
	}
}
