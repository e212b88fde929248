/// <summary>
/// Registers UnityEngine.Font with Lua under UnityEngine.Object, binding no members.
/// </summary>
public class UnityEngine_FontWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Font), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
