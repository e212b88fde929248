/// <summary>
/// Registers AppConst with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_AppConstWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.AppConst), typeof(System.Object));
		L.EndClass();
	}
}
