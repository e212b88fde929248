/// <summary>
/// Registers HTTPResponse with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_HTTPResponseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.HTTPResponse), typeof(System.Object));
		L.EndClass();
	}
}
