/// <summary>
/// Registers TMP_Text with Lua under MaskableGraphic, exposing no functions or fields.
/// </summary>
public class TMPro_TMP_TextWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TMPro.TMP_Text), typeof(UnityEngine.UI.MaskableGraphic));
		L.EndClass();
	}
}
