/// <summary>
/// Registers ParticleManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_ParticleManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ParticleManager), typeof(Manager));
		L.EndClass();
	}
}
