/// <summary>
/// Registers FileTools with Lua under base System.Object, and binds no members.
/// </summary>
public class LuaFramework_FileToolsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.FileTools), typeof(System.Object));
		L.EndClass();
	}
}
