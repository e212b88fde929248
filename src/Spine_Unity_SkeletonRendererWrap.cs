/// <summary>
/// Registers Spine's SkeletonRenderer with Lua under MonoBehaviour, binding no members.
/// </summary>
public class Spine_Unity_SkeletonRendererWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonRenderer), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
