/// <summary>
/// Registers UIDepth with Lua under MonoBehaviour, adding no functions or fields.
/// </summary>
public class UIDepthWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UIDepth), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
