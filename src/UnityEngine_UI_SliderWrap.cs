/// <summary>
/// Registers Slider with Lua under base class Selectable, adding no members.
/// </summary>
public class UnityEngine_UI_SliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Slider), typeof(UnityEngine.UI.Selectable));
		L.EndClass();
	}
}
