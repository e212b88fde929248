/// <summary>
/// Registers the AnimatorCullingMode enum with Lua under System.Enum, no members.
/// </summary>
public class UnityEngine_AnimatorCullingModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorCullingMode), typeof(System.Enum));
		L.EndClass();
	}
}
