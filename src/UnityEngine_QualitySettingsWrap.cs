/// <summary>
/// Registers QualitySettings with Lua under UnityEngine.Object, binding no members.
/// </summary>
public class UnityEngine_QualitySettingsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.QualitySettings), typeof(UnityEngine.Object));
		L.EndClass();
	}
}
