/// <summary>
/// Registers the VerticalWrapMode enum with Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_VerticalWrapModeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.VerticalWrapMode), typeof(System.Enum));
		L.EndClass();
	}
}
