/// <summary>
/// Registers UnityEngine.Mesh with Lua under UnityEngine.Object, binding no members.
/// </summary>
public class UnityEngine_MeshWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Mesh), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
