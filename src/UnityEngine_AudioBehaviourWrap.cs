/// <summary>
/// Registers AudioBehaviour with Lua under Behaviour, binding no functions or fields.
/// </summary>
public class UnityEngine_AudioBehaviourWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioBehaviour), typeof(UnityEngine.Behaviour));
		L.EndClass();
	}
}
