/// <summary>
/// Registers LuaOverClickListener with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class LuaFramework_LuaOverClickListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaOverClickListener), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
