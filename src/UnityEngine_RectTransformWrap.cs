/// <summary>
/// Registers RectTransform with Lua under Transform, binding no functions or fields.
/// </summary>
public class UnityEngine_RectTransformWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RectTransform), typeof(UnityEngine.Transform));
		L.EndClass();
	}
}
