/// <summary>
/// Registers TextSpacing with Lua under MonoBehaviour, adding no functions or fields.
/// </summary>
public class TextSpacingWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(TextSpacing), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
