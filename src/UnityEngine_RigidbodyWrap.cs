/// <summary>
/// Registers Rigidbody with Lua under base class Component, adding no members.
/// </summary>
public class UnityEngine_RigidbodyWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rigidbody), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
