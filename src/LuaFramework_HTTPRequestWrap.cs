/// <summary>
/// Registers HTTPRequest with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_HTTPRequestWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.HTTPRequest), typeof(System.Object));
		L.EndClass();
	}
}
