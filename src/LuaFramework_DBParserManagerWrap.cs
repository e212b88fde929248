/// <summary>
/// Registers DBParserManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_DBParserManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.DBParserManager), typeof(Manager));
		L.EndClass();
	}
}
