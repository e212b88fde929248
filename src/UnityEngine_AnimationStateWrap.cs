/// <summary>
/// Registers AnimationState with Lua under TrackedReference, binding no members.
/// </summary>
public class UnityEngine_AnimationStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationState), typeof(UnityEngine.TrackedReference));
		L.EndClass();
	}
}
