/// <summary>
/// Registers UnityEngine.Collider with Lua under Component, binding no members.
/// </summary>
public class UnityEngine_ColliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Collider), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
