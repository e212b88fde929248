/// <summary>
/// Registers MeshCollider with Lua under Collider, binding no functions or fields.
/// </summary>
public class UnityEngine_MeshColliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MeshCollider), typeof(UnityEngine.Collider));
		L.EndClass();
	}
}
