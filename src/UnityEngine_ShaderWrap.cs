/// <summary>
/// Registers Shader with Lua under base class UnityEngine.Object, adding no members.
/// </summary>
public class UnityEngine_ShaderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Shader), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
