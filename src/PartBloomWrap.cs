/// <summary>
/// Registers PartBloom with Lua under base MonoBehaviour, and binds no members.
/// </summary>
public class PartBloomWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(PartBloom), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
