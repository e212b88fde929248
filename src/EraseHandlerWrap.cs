public class EraseHandlerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(EraseHandler), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
