/// <summary>
/// Registers MeshFilter with Lua under Component, binding no functions or fields.
/// </summary>
public class UnityEngine_MeshFilterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MeshFilter), typeof(UnityEngine.Component));
		L.EndClass();
	}
}
