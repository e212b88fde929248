/// <summary>
/// Registers UnityEngine.Application with Lua under System.Object, binding no members.
/// </summary>
public class UnityEngine_ApplicationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Application), typeof(System.Object));
		L.EndClass();
	}
}
