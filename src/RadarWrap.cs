/// <summary>
/// Exposes Radar to Lua: Register declares it as a MonoBehaviour subclass and binds
/// SetVerticeLength, SetEdgeSizes and Fresh to the static callbacks below. Each callback checks the
/// exact argument count, reads the Radar from stack slot 1, converts any numeric arguments and
/// calls the method. It returns 0 because nothing is pushed back to Lua. A thrown exception is
/// passed to toluaL_exception, whose result becomes the return value.
/// </summary>
public class RadarWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Radar), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetVerticeLength", SetVerticeLength);
		L.RegFunction("SetEdgeSizes", SetEdgeSizes);
		L.RegFunction("Fresh", Fresh);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetVerticeLength(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Radar obj = (Radar)LuaInterface.ToLua.CheckObject(L, 1, typeof(Radar));
			// The cast truncates the Lua number toward zero, so 3.9 arrives as 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetVerticeLength(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetEdgeSizes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Radar obj = (Radar)LuaInterface.ToLua.CheckObject(L, 1, typeof(Radar));
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetEdgeSizes(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Fresh(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Radar obj = (Radar)LuaInterface.ToLua.CheckObject(L, 1, typeof(Radar));
			obj.Fresh();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
