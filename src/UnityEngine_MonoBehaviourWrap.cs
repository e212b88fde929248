/// <summary>
/// Registers MonoBehaviour with Lua under Behaviour, binding no functions or fields.
/// </summary>
public class UnityEngine_MonoBehaviourWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MonoBehaviour), typeof(UnityEngine.Behaviour));
		L.EndClass();
	}
}
