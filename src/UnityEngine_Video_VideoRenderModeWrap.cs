/// <summary>
/// Registers the VideoRenderMode enum with Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_Video_VideoRenderModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Video.VideoRenderMode), typeof(System.Enum));
		L.EndClass();
	}
}
