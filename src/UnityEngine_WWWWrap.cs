/// <summary>
/// Registers WWW with Lua under base CustomYieldInstruction, adding no members.
/// </summary>
public class UnityEngine_WWWWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.WWW), typeof(UnityEngine.CustomYieldInstruction));
		L.EndClass();
	}
}
