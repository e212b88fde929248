/// <summary>
/// Registers the Matrix4x4 struct with Lua as a value type, no members.
/// </summary>
public class UnityEngine_Matrix4x4Wrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Matrix4x4), typeof(System.ValueType));
		L.EndClass();
	}
}
