/// <summary>
/// Registers LuaInterface.Debugger with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaInterface_DebuggerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaInterface.Debugger), typeof(System.Object));
		L.EndClass();
	}
}
