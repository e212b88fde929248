/// <summary>
/// Registers the QueueMode enum with Lua under System.Enum, binding no members.
/// </summary>
public class UnityEngine_QueueModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.QueueMode), typeof(System.Enum));
		L.EndClass();
	}
}
