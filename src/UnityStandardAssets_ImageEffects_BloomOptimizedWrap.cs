/// <summary>
/// Registers BloomOptimized with Lua under base class PostEffectsBase, adding no members of its
/// own.
/// </summary>
public class UnityStandardAssets_ImageEffects_BloomOptimizedWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityStandardAssets.ImageEffects.BloomOptimized), typeof(UnityStandardAssets.ImageEffects.PostEffectsBase));
		L.EndClass();
	}
}
