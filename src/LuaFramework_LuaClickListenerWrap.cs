/// <summary>
/// Registers LuaClickListener with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class LuaFramework_LuaClickListenerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaClickListener), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
