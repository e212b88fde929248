/// <summary>
/// Registers TrailRenderer with Lua under base class Renderer, adding no members.
/// </summary>
public class UnityEngine_TrailRendererWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TrailRenderer), typeof(UnityEngine.Renderer));
		L.EndClass();
	}
}
