/// <summary>
/// Registers MaterialPropertyBlock with Lua under System.Object, binding no members.
/// </summary>
public class UnityEngine_MaterialPropertyBlockWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MaterialPropertyBlock), typeof(System.Object));
		L.EndClass();
	}
}
