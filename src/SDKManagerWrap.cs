/// <summary>
/// Registers SDKManager with Lua as a MonoBehaviour subclass, exposing no members.
/// </summary>
public class SDKManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SDKManager), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
