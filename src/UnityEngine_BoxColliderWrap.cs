/// <summary>
/// Registers BoxCollider with Lua under Collider, binding no functions or fields.
/// </summary>
public class UnityEngine_BoxColliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.BoxCollider), typeof(UnityEngine.Collider));
		L.EndClass();
	}
}
