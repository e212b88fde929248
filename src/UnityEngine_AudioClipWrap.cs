/// <summary>
/// Registers AudioClip with Lua under UnityEngine.Object, binding no members.
/// </summary>
public class UnityEngine_AudioClipWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioClip), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
