/// <summary>
/// Exposes RoleCameraBloom to Lua as a MonoBehaviour subclass and binds SetBloomCameraData and
/// ReleaseTempRes. Both callbacks verify the argument count, take the instance from slot 1, forward
/// the call and push no results. Exceptions are passed to toluaL_exception.
/// </summary>
public class RoleCameraBloomWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(RoleCameraBloom), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetBloomCameraData", SetBloomCameraData);
		L.RegFunction("ReleaseTempRes", ReleaseTempRes);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetBloomCameraData(System.IntPtr L)
	{
		try
		{
			// The count includes the instance in slot 1, so three method arguments make four.
			// Slots 2 to 4 must hold a Camera, a RenderTexture and a ChangeShaderRender, in that
			// order.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			RoleCameraBloom obj = (RoleCameraBloom)LuaInterface.ToLua.CheckObject(L, 1, typeof(RoleCameraBloom));
			UnityEngine.Camera arg0 = (UnityEngine.Camera)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			UnityEngine.RenderTexture arg1 = (UnityEngine.RenderTexture)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.RenderTexture));
			ChangeShaderRender arg2 = (ChangeShaderRender)LuaInterface.ToLua.CheckObject(L, 4, typeof(ChangeShaderRender));
			obj.SetBloomCameraData(arg0, arg1, arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReleaseTempRes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RoleCameraBloom obj = (RoleCameraBloom)LuaInterface.ToLua.CheckObject(L, 1, typeof(RoleCameraBloom));
			obj.ReleaseTempRes();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
