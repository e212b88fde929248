/// <summary>
/// Registers the nested Image.FillMethod enum with Lua, adding no members.
/// </summary>
public class UnityEngine_UI_Image_FillMethodWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Image.FillMethod), typeof(System.Enum));
		L.EndClass();
	}
}
