/// <summary>
/// Registers the HorizontalWrapMode enum with Lua under System.Enum, no members.
/// </summary>
public class UnityEngine_HorizontalWrapModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.HorizontalWrapMode), typeof(System.Enum));
		L.EndClass();
	}
}
