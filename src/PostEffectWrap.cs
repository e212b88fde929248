public class PostEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PostEffect), typeof(UnityStandardAssets.ImageEffects.PostEffectsBase));
		L.EndClass();
	}
}
