/// <summary>
/// Registers PanelManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_PanelManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.PanelManager), typeof(Manager));
		L.EndClass();
	}
}
