/// <summary>
/// Registers the ParticleSystemScalingMode enum with Lua under System.Enum, no members.
/// </summary>
public class UnityEngine_ParticleSystemScalingModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystemScalingMode), typeof(System.Enum));
		L.EndClass();
	}
}
