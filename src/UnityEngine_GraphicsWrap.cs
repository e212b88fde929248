/// <summary>
/// Registers UnityEngine.Graphics with Lua under System.Object, binding no members.
/// </summary>
public class UnityEngine_GraphicsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Graphics), typeof(System.Object));
		L.EndClass();
	}
}
