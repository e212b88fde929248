/// <summary>
/// Registers the AnimatorClipInfo struct with Lua as a value type, no members.
/// </summary>
public class UnityEngine_AnimatorClipInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorClipInfo), typeof(System.ValueType));
		L.EndClass();
	}
}
