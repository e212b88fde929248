/// <summary>
/// Registers SleepTimeout with Lua under base System.Object, adding no members.
/// </summary>
public class UnityEngine_SleepTimeoutWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SleepTimeout), typeof(System.Object));
		L.EndClass();
	}
}
