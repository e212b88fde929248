/// <summary>
/// Registers InlieText with Lua under base UI Text, and binds no members.
/// </summary>
public class InlieTextWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(InlieText), typeof(UnityEngine.UI.Text));
		L.EndClass();
	}
}
