/// <summary>
/// Registers UnityEngine.Debug with Lua under System.Object, binding no members.
/// </summary>
public class UnityEngine_DebugWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Debug), typeof(System.Object));
		L.EndClass();
	}
}
