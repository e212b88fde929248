/// <summary>
/// Registers GameMachineManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_GameMachineManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.GameMachineManager), typeof(Manager));
		L.EndClass();
	}
}
