/// <summary>
/// Registers the UnityEngine.Rect struct with Lua as a value type.
/// </summary>
public class UnityEngine_RectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rect), typeof(System.ValueType));
		L.EndClass();
	}
}
