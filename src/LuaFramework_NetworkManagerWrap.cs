/// <summary>
/// Registers NetworkManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_NetworkManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.NetworkManager), typeof(Manager));
		L.EndClass();
	}
}
