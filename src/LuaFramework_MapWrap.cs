/// <summary>
/// Registers Map with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_MapWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.Map), typeof(System.Object));
		L.EndClass();
	}
}
