/// <summary>
/// Registers the BlendWeights enum with Lua under System.Enum, binding no members.
/// </summary>
public class UnityEngine_BlendWeightsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.BlendWeights), typeof(System.Enum));
		L.EndClass();
	}
}
