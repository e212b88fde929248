/// <summary>
/// Registers CapsuleCollider with Lua under Collider, binding no functions or fields.
/// </summary>
public class UnityEngine_CapsuleColliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CapsuleCollider), typeof(UnityEngine.Collider));
		L.EndClass();
	}
}
