/// <summary>
/// Registers CustomYieldInstruction with Lua under System.Object, binding no members.
/// </summary>
public class UnityEngine_CustomYieldInstructionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CustomYieldInstruction), typeof(System.Object));
		L.EndClass();
	}
}
