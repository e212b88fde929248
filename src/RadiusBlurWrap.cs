/// <summary>
/// Registers RadiusBlur with Lua as a MonoBehaviour subclass, binding no members.
/// </summary>
public class RadiusBlurWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(RadiusBlur), typeof(UnityEngine.MonoBehaviour));
		L.EndClass();
	}
}
