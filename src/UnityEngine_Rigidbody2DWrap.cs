/// <summary>
/// Registers Rigidbody2D with Lua under base class Component, adding no members.
/// </summary>
public class UnityEngine_Rigidbody2DWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
