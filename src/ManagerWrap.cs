/// <summary>
/// Registers Manager with Lua under base Base; the other manager wrappers name Manager as their
/// base.
/// </summary>
public class ManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Manager), typeof(Base));
		L.EndClass();
	}
}
