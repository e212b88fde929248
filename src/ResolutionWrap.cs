/// <summary>
/// Registers the Resolution enum with Lua under System.Enum, binding no members.
/// </summary>
public class ResolutionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Resolution), typeof(System.Enum));
		L.EndClass();
	}
}
