/// <summary>
/// Registers Texture with Lua under base class UnityEngine.Object, adding no members.
/// </summary>
public class UnityEngine_TextureWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Texture), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
