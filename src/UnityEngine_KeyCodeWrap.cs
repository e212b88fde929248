/// <summary>
/// Registers the KeyCode enum with Lua under System.Enum, binding no members.
/// </summary>
public class UnityEngine_KeyCodeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.KeyCode), typeof(System.Enum));
		L.EndClass();
	}
}
