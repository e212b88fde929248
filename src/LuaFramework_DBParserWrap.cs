/// <summary>
/// Registers DBParser with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_DBParserWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.DBParser), typeof(System.Object));
		L.EndClass();
	}
}
