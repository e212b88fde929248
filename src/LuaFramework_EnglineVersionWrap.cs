/// <summary>
/// Registers EnglineVersion with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_EnglineVersionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.EnglineVersion), typeof(System.Object));
		L.EndClass();
	}
}
