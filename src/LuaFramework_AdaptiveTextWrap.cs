/// <summary>
/// Registers AdaptiveText with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class LuaFramework_AdaptiveTextWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.AdaptiveText), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
