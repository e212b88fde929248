/// <summary>
/// Registers CanvasGroup with Lua under Behaviour, binding no functions or fields.
/// </summary>
public class UnityEngine_CanvasGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CanvasGroup), typeof(UnityEngine.Behaviour));
		L.EndClass();
	}
}
