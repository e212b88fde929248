public class ExtendButtonScaleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ExtendButtonScale), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
