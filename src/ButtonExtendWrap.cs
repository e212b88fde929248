public class ButtonExtendWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ButtonExtend), typeof(UnityEngine.UI.Button));
		L.EndClass();
	}
}
