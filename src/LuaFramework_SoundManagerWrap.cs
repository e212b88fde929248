/// <summary>
/// Registers SoundManager with Lua under base Manager, and binds no members.
/// </summary>
public class LuaFramework_SoundManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.SoundManager), typeof(Manager));
		L.EndClass();
	}
}
