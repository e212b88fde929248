/// <summary>
/// Registers RawImageExtend with Lua under base UI RawImage, and binds no members.
/// </summary>
public class LuaFramework_RawImageExtendWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.RawImageExtend), typeof(UnityEngine.UI.RawImage));
		L.EndClass();
	}
}
