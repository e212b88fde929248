/// <summary>
/// Registers the PlayMode enum with Lua under System.Enum, binding no members.
/// </summary>
public class UnityEngine_PlayModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.PlayMode), typeof(System.Enum));
		L.EndClass();
	}
}
