/// <summary>
/// Registers Time with Lua under base System.Object, adding no members.
/// </summary>
public class UnityEngine_TimeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Time), typeof(System.Object));
		L.EndClass();
	}
}
