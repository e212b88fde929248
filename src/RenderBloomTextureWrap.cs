/// <summary>
/// Registers RenderBloomTexture with Lua under MonoBehaviour, adding no functions or fields.
/// </summary>
public class RenderBloomTextureWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(RenderBloomTexture), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
