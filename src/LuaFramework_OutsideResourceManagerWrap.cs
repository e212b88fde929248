/// <summary>
/// Registers OutsideResourceManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_OutsideResourceManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.OutsideResourceManager), typeof(Manager));
		L.EndClass();
	}
}
