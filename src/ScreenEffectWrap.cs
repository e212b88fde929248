/// <summary>
/// Registers ScreenEffect with Lua under MonoBehaviour, exposing no functions or fields.
/// </summary>
public class ScreenEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ScreenEffect), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
