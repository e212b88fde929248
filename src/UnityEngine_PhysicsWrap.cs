/// <summary>
/// Registers UnityEngine.Physics with Lua under System.Object, binding no members.
/// </summary>
public class UnityEngine_PhysicsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Physics), typeof(System.Object));
		L.EndClass();
	}
}
