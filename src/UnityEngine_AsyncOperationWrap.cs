/// <summary>
/// Registers AsyncOperation with Lua under System.Object, binding no members.
/// </summary>
public class UnityEngine_AsyncOperationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AsyncOperation), typeof(System.Object));
		L.EndClass();
	}
}
