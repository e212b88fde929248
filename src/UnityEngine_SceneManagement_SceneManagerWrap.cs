/// <summary>
/// Registers SceneManager with Lua under base System.Object, adding no members.
/// </summary>
public class UnityEngine_SceneManagement_SceneManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SceneManagement.SceneManager), typeof(System.Object));
		L.EndClass();
	}
}
