/// <summary>
/// Registers LogManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_LogManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LogManager), typeof(Manager));
		L.EndClass();
	}
}
