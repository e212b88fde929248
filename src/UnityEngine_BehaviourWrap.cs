/// <summary>
/// Registers UnityEngine.Behaviour with Lua under Component, binding no members.
/// </summary>
public class UnityEngine_BehaviourWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Behaviour), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
