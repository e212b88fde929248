/// <summary>
/// Registers RecordManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_RecordManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.RecordManager), typeof(Manager));
		L.EndClass();
	}
}
