/// <summary>
/// Registers Util with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_UtilWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.Util), typeof(System.Object));
		L.EndClass();
	}
}
