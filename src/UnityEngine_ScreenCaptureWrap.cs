/// <summary>
/// Registers ScreenCapture with Lua under base System.Object, adding no members.
/// </summary>
public class UnityEngine_ScreenCaptureWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ScreenCapture), typeof(System.Object));
		L.EndClass();
	}
}
