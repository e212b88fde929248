/// <summary>
/// Registers DownLoadResManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_DownLoadResManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.DownLoadResManager), typeof(Manager));
		L.EndClass();
	}
}
