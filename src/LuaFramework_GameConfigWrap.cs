/// <summary>
/// Registers GameConfig with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_GameConfigWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.GameConfig), typeof(System.Object));
		L.EndClass();
	}
}
