/// <summary>
/// Registers the ParticleSystem.MainModule struct with Lua as a value type.
/// </summary>
public class UnityEngine_ParticleSystem_MainModuleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ParticleSystem.MainModule), typeof(System.ValueType));
		L.EndClass();
	}
}
