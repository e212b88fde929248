/// <summary>
/// Registers the LogType enum with Lua under System.Enum, binding no members.
/// </summary>
public class UnityEngine_LogTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.LogType), typeof(System.Enum));
		L.EndClass();
	}
}
