/// <summary>
/// Registers UnityEvent&lt;bool&gt; with Lua under UnityEventBase, named UnityEvent_bool there, no
/// members.
/// </summary>
public class UnityEngine_Events_UnityEvent_boolWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Events.UnityEvent<bool>), typeof(UnityEngine.Events.UnityEventBase), "UnityEvent_bool");
		L.EndClass();
	}
}
