/// <summary>
/// Registers Spine's SkeletonAnimation with Lua under SkeletonRenderer, binding no members.
/// </summary>
public class Spine_Unity_SkeletonAnimationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonAnimation), typeof(Spine.Unity.SkeletonRenderer));
		L.EndClass();
	}
}
