/// <summary>
/// Registers UnityEngine.Animation with Lua under Behaviour, binding no members.
/// </summary>
public class UnityEngine_AnimationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Animation), typeof(UnityEngine.Behaviour));
		L.EndClass();
	}
}
