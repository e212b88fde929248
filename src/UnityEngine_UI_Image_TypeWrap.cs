/// <summary>
/// Registers the nested Image.Type enum with Lua, adding no members.
/// </summary>
public class UnityEngine_UI_Image_TypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Image.Type), typeof(System.Enum));
		L.EndClass();
	}
}
