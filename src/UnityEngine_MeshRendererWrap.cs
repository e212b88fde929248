/// <summary>
/// Registers MeshRenderer with Lua under Renderer, binding no functions or fields.
/// </summary>
public class UnityEngine_MeshRendererWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MeshRenderer), typeof(UnityEngine.Renderer));
		L.EndClass();
	}
}
