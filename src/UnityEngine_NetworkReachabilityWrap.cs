/// <summary>
/// Registers the NetworkReachability enum with Lua under System.Enum, no members.
/// </summary>
public class UnityEngine_NetworkReachabilityWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.NetworkReachability), typeof(System.Enum));
		L.EndClass();
	}
}
