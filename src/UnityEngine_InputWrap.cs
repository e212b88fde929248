/// <summary>
/// Registers UnityEngine.Input with Lua under System.Object, binding no members.
/// </summary>
public class UnityEngine_InputWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Input), typeof(System.Object));
		L.EndClass();
	}
}
