/// <summary>
/// Registers LuaDragExtendListener with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class LuaFramework_LuaDragExtendListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaDragExtendListener), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
