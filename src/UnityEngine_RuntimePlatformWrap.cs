/// <summary>
/// Registers the RuntimePlatform enum with Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_RuntimePlatformWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RuntimePlatform), typeof(System.Enum));
		L.EndClass();
	}
}
