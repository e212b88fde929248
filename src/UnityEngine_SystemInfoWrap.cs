/// <summary>
/// Registers SystemInfo with Lua under base System.Object, adding no members.
/// </summary>
public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SystemInfo), typeof(System.Object));
		L.EndClass();
	}
}
