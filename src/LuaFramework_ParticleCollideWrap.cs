/// <summary>
/// Registers ParticleCollide with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class LuaFramework_ParticleCollideWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ParticleCollide), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
