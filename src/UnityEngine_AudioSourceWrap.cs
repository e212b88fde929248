/// <summary>
/// Registers AudioSource with Lua under AudioBehaviour, binding no functions or fields.
/// </summary>
public class UnityEngine_AudioSourceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioSource), typeof(UnityEngine.AudioBehaviour));
		L.EndClass();
	}
}
