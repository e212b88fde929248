/// <summary>
/// Registers Terrain with Lua under base class Behaviour, adding no members.
/// </summary>
public class UnityEngine_TerrainWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Terrain), typeof(UnityEngine.Behaviour));
		L.EndClass();
	}
}
