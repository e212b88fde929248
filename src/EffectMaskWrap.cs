public class EffectMaskWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(EffectMask), typeof(UnityEngine.UI.Mask));
		L.EndClass();
	}
}
