/// <summary>
/// Registers TimerManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_TimerManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.TimerManager), typeof(Manager));
		L.EndClass();
	}
}
