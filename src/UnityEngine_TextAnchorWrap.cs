/// <summary>
/// Registers the TextAnchor enum with Lua under System.Enum, adding no members.
/// </summary>
public class UnityEngine_TextAnchorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TextAnchor), typeof(System.Enum));
		L.EndClass();
	}
}
