/// <summary>
/// Registers the CameraClearFlags enum with Lua under System.Enum, no members.
/// </summary>
public class UnityEngine_CameraClearFlagsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CameraClearFlags), typeof(System.Enum));
		L.EndClass();
	}
}
