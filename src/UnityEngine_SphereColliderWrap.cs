/// <summary>
/// Registers SphereCollider with Lua under base class Collider, adding no members.
/// </summary>
public class UnityEngine_SphereColliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SphereCollider), typeof(UnityEngine.Collider));
		L.EndClass();
	}
}
