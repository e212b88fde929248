/// <summary>
/// Registers SkinnedMeshRenderer with Lua under base Renderer, adding no members.
/// </summary>
public class UnityEngine_SkinnedMeshRendererWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SkinnedMeshRenderer), typeof(UnityEngine.Renderer));
		L.EndClass();
	}
}
