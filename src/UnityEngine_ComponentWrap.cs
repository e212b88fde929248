/// <summary>
/// Registers UnityEngine.Component with Lua under UnityEngine.Object, binding no members.
/// </summary>
public class UnityEngine_ComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Component), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
