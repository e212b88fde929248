/// <summary>
/// Registers HTTPManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_HTTPManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.HTTPManager), typeof(Manager));
		L.EndClass();
	}
}
