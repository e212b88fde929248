/// <summary>
/// Registers AfterImageManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_AfterImageManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.AfterImageManager), typeof(Manager));
		L.EndClass();
	}
}
