/// <summary>
/// Registers TextMesh with Lua under base class Component, adding no members.
/// </summary>
public class UnityEngine_TextMeshWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TextMesh), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
