/// <summary>
/// Registers PostEffectsBase with Lua under base class MonoBehaviour, adding no members of its own.
/// </summary>
public class UnityStandardAssets_ImageEffects_PostEffectsBaseWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityStandardAssets.ImageEffects.PostEffectsBase), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
