/// <summary>
/// Registers EmptyRaycastExtend with Lua under base EmptyRaycast, and binds no members.
/// </summary>
public class LuaFramework_EmptyRaycastExtendWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.EmptyRaycastExtend), typeof(LuaFramework.EmptyRaycast));
		L.EndClass();
	}
}
