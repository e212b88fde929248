/// <summary>
/// Registers ParticleSystemRenderer with Lua under Renderer, binding no members.
/// </summary>
public class UnityEngine_ParticleSystemRendererWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystemRenderer), typeof(UnityEngine.Renderer));
		L.EndClass();
	}
}
