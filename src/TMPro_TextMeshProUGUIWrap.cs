/// <summary>
/// Registers TextMeshProUGUI with Lua under TMP_Text, exposing no functions or fields.
/// </summary>
public class TMPro_TextMeshProUGUIWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TMPro.TextMeshProUGUI), typeof(TMPro.TMP_Text));
		L.EndClass();
	}
}
