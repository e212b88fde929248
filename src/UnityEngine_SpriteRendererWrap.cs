/// <summary>
/// Registers SpriteRenderer with Lua under base class Renderer, adding no members.
/// </summary>
public class UnityEngine_SpriteRendererWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SpriteRenderer), typeof(UnityEngine.Renderer));
		L.EndClass();
	}
}
