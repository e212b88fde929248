/// <summary>
/// Registers CookiesManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_CookiesManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.CookiesManager), typeof(Manager));
		L.EndClass();
	}
}
