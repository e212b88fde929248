/// <summary>
/// Registers Transform with Lua under base class Component, adding no members.
/// </summary>
public class UnityEngine_TransformWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Transform), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
