/// <summary>
/// Registers ResourceManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_ResourceManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ResourceManager), typeof(Manager));
		L.EndClass();
	}
}
