/// <summary>
/// Registers LuaManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_LuaManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaManager), typeof(Manager));
		L.EndClass();
	}
}
