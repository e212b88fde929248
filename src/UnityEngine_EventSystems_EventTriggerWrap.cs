/// <summary>
/// Registers the EventSystems EventTrigger with Lua under MonoBehaviour, binding no members.
/// </summary>
public class UnityEngine_EventSystems_EventTriggerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.EventTrigger), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
