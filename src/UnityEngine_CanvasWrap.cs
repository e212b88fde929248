/// <summary>
/// Registers UnityEngine.Canvas with Lua under Behaviour, binding no members.
/// </summary>
public class UnityEngine_CanvasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Canvas), typeof(UnityEngine.Behaviour));
		L.EndClass();
	}
}
