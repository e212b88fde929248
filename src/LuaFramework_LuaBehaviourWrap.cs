/// <summary>
/// Registers LuaBehaviour with Lua under base View, and binds no members.
/// </summary>
public class LuaFramework_LuaBehaviourWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaBehaviour), typeof(View));
		L.EndClass();
	}
}
