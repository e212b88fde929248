/// <summary>
/// Registers LuaDragListener with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class LuaFramework_LuaDragListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaDragListener), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
