/// <summary>
/// Registers CharacterController with Lua under Collider, binding no functions or fields.
/// </summary>
public class UnityEngine_CharacterControllerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.CharacterController), typeof(UnityEngine.Collider));
		L.EndClass();
	}
}
