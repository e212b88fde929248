/// <summary>
/// Registers the OutSideFileType enum with Lua under System.Enum, and binds no values.
/// </summary>
public class LuaFramework_OutSideFileTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.OutSideFileType), typeof(System.Enum));
		L.EndClass();
	}
}
