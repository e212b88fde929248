/// <summary>
/// Registers RawImage with Lua under base MaskableGraphic, adding no members.
/// </summary>
public class UnityEngine_UI_RawImageWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.RawImage), typeof(UnityEngine.UI.MaskableGraphic));
		L.EndClass();
	}
}
