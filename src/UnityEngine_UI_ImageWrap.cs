/// <summary>
/// Registers Image with Lua under base class MaskableGraphic, adding no members.
/// </summary>
public class UnityEngine_UI_ImageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Image), typeof(UnityEngine.UI.MaskableGraphic));
		L.EndClass();
	}
}
