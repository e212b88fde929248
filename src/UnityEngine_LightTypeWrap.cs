/// <summary>
/// Registers the LightType enum with Lua under System.Enum, binding no members.
/// </summary>
public class UnityEngine_LightTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.LightType), typeof(System.Enum));
		L.EndClass();
	}
}
