/// <summary>
/// Registers LineRenderer with Lua under Renderer, binding no functions or fields.
/// </summary>
public class UnityEngine_LineRendererWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.LineRenderer), typeof(UnityEngine.Renderer));
		L.EndClass();
	}
}
