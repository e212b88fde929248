/// <summary>
/// Registers LuaHelper with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_LuaHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaHelper), typeof(System.Object));
		L.EndClass();
	}
}
