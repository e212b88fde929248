/// <summary>
/// Registers RenderTexture with Lua under Texture, binding no functions or fields.
/// </summary>
public class UnityEngine_RenderTextureWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RenderTexture), typeof(UnityEngine.Texture));
		L.EndClass();
	}
}
