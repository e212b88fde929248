public class RoleCameraBloomWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(RoleCameraBloom), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
