/// <summary>
/// Registers System.DateTime with Lua as a value type, adding no members.
/// </summary>
public class System_DateTimeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.DateTime), typeof(System.ValueType));
		L.EndClass();
	}
}
