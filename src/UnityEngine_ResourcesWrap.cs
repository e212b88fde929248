/// <summary>
/// Registers Resources with Lua under base System.Object, adding no members.
/// </summary>
public class UnityEngine_ResourcesWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Resources), typeof(System.Object));
		L.EndClass();
	}
}
