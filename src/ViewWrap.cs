/// <summary>
/// Registers View with Lua under base class Base, adding no members.
/// </summary>
public class ViewWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(View), typeof(Base));
		L.EndClass();
	}
}
