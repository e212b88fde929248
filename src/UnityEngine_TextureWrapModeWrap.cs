/// <summary>
/// Registers the TextureWrapMode enum with Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_TextureWrapModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TextureWrapMode), typeof(System.Enum));
		L.EndClass();
	}
}
