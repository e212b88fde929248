/// <summary>
/// Registers the AnimatorStateInfo struct with Lua as a value type, no members.
/// </summary>
public class UnityEngine_AnimatorStateInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorStateInfo), typeof(System.ValueType));
		L.EndClass();
	}
}
