/// <summary>
/// Registers Texture2D with Lua under base class Texture, adding no members.
/// </summary>
public class UnityEngine_Texture2DWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Texture2D), typeof(UnityEngine.Texture));
		L.EndClass();
	}
}
