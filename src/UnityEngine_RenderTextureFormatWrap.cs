/// <summary>
/// Registers the RenderTextureFormat enum with Lua under System.Enum, no members.
/// </summary>
public class UnityEngine_RenderTextureFormatWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RenderTextureFormat), typeof(System.Enum));
		L.EndClass();
	}
}
