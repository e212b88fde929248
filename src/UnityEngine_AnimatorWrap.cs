/// <summary>
/// Registers UnityEngine.Animator with Lua under Behaviour, binding no members.
/// </summary>
public class UnityEngine_AnimatorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Animator), typeof(UnityEngine.Behaviour));
		L.EndClass();
	}
}
