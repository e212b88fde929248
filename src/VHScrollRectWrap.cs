/// <summary>
/// Registers VHScrollRect with Lua under base class ScrollRect, adding no members.
/// </summary>
public class VHScrollRectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VHScrollRect), typeof(UnityEngine.UI.ScrollRect));
		L.EndClass();
	}
}
