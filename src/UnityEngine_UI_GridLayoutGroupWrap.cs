/// <summary>
/// Registers GridLayoutGroup with Lua under base LayoutGroup, adding no members.
/// </summary>
public class UnityEngine_UI_GridLayoutGroupWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.GridLayoutGroup), typeof(UnityEngine.UI.LayoutGroup));
		L.EndClass();
	}
}
