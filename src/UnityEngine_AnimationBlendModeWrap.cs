/// <summary>
/// Registers the AnimationBlendMode enum with Lua under System.Enum, binding no members.
/// </summary>
public class UnityEngine_AnimationBlendModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationBlendMode), typeof(System.Enum));
		L.EndClass();
	}
}
