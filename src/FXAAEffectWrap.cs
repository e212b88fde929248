public class FXAAEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(FXAAEffect), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
