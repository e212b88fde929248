/// <summary>
/// Registers UnityEventBase with Lua under System.Object, binding no functions or fields.
/// </summary>
public class UnityEngine_Events_UnityEventBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEventBase), typeof(System.Object));
		L.EndClass();
	}
}
