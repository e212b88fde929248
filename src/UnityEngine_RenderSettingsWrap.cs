/// <summary>
/// Registers RenderSettings with Lua under UnityEngine.Object, binding no members.
/// </summary>
public class UnityEngine_RenderSettingsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RenderSettings), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
