/// <summary>
/// Registers Optimizer with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class OptimizerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Optimizer), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
