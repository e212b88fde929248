/// <summary>
/// Registers UnityEngine.GL with Lua under System.Object, binding no members.
/// </summary>
public class UnityEngine_GLWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.GL), typeof(System.Object));
		L.EndClass();
	}
}
