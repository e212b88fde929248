/// <summary>
/// Registers ParticleSystem with Lua under Component, binding no functions or fields.
/// </summary>
public class UnityEngine_ParticleSystemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
