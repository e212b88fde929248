/// <summary>
/// Registers Screen with Lua under base System.Object, adding no members.
/// </summary>
public class UnityEngine_ScreenWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Screen), typeof(System.Object));
		L.EndClass();
	}
}
