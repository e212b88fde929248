/// <summary>
/// Registers LuaEventListener with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class LuaFramework_LuaEventListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaEventListener), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
