/// <summary>
/// Registers MapManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_MapManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.MapManager), typeof(Manager));
		L.EndClass();
	}
}
