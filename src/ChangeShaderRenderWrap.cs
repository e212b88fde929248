public class ChangeShaderRenderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ChangeShaderRender), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
