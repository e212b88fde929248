/// <summary>
/// Registers AnimationClip with Lua under UnityEngine.Object, binding no members.
/// </summary>
public class UnityEngine_AnimationClipWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationClip), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
