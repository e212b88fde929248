/// <summary>
/// Registers InlineSpriteManager with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class LuaFramework_InlineSpriteManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.InlineSpriteManager), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
