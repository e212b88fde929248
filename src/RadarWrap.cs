public class RadarWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Radar), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
