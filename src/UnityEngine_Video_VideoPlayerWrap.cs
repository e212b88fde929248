/// <summary>
/// Registers VideoPlayer with Lua under base class Behaviour, adding no members.
/// </summary>
public class UnityEngine_Video_VideoPlayerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Video.VideoPlayer), typeof(UnityEngine.Behaviour));
		L.EndClass();
	}
}
