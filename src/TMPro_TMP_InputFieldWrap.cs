/// <summary>
/// Registers TMP_InputField with Lua under Selectable, exposing no functions or fields.
/// </summary>
public class TMPro_TMP_InputFieldWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_InputField), typeof(UnityEngine.UI.Selectable));
		L.EndClass();
	}
}
