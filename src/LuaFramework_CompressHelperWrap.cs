/// <summary>
/// Exposes LuaFramework.CompressHelper to Lua through tolua by registering a constructor, a string
/// conversion and four static functions in one class table. Each function callback checks the
/// argument count, reads its arguments from the Lua stack by position and calls the helper method
/// of the same name. None of the four pushes a result. Any exception thrown while checking or
/// calling is returned to Lua as an error. Register must run before Lua code uses these names.
/// </summary>
public class LuaFramework_CompressHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The class is registered with System.Object as its base type, and every RegFunction call
		// up to EndClass goes into this class table.
		L.BeginClass(typeof(LuaFramework.CompressHelper), typeof(System.Object), null);
		L.RegFunction("Compress", Compress);
		L.RegFunction("DeCompressFromByte", DeCompressFromByte);
		L.RegFunction("DeCompressFromFile", DeCompressFromFile);
		L.RegFunction("DeCompress", DeCompress);
		L.RegFunction("New", _CreateLuaFramework_CompressHelper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaFramework_CompressHelper(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted, so a call such as New(1) has count 1 and
			// takes the error branch.
			if (count == 0)
			{
				LuaFramework.CompressHelper obj = new LuaFramework.CompressHelper();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.CompressHelper.New");
			}
		}
		catch(System.Exception e)
		{
			// Turns the .NET exception into a Lua error instead of letting it leave the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static int Compress(System.IntPtr L)
  {
    try
    {
    	// Exactly four arguments are required, read from stack positions 1 to 4: a string, a
    	// string array, a string and a 64-bit integer.
    	LuaInterface.ToLua.CheckArgsCount(L, 4);
    	string arg0 = LuaInterface.ToLua.CheckString(L, 1);
    	string[] arg1 = LuaInterface.ToLua.CheckStringArray(L, 2);
    	string arg2 = LuaInterface.ToLua.CheckString(L, 3);
    	long arg3 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
    	LuaFramework.CompressHelper.Compress(arg0, arg1, arg2, arg3);
    	// Returning 0 tells Lua that no results were pushed.
    	return 0;
    }
    catch(System.Exception e)
    {
    	return LuaInterface.LuaDLL.toluaL_exception(L, e);
    }
  }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static int DeCompressFromByte(System.IntPtr L)
  {
    try
    {
    	LuaInterface.ToLua.CheckArgsCount(L, 2);
    	string arg0 = LuaInterface.ToLua.CheckString(L, 1);
    	byte[] arg1 = LuaInterface.ToLua.CheckByteBuffer(L, 2);
    	LuaFramework.CompressHelper.DeCompressFromByte(arg0, arg1);
    	return 0;
    }
    catch(System.Exception e)
    {
    	return LuaInterface.LuaDLL.toluaL_exception(L, e);
    }
  }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static int DeCompressFromFile(System.IntPtr L)
  {
    try
    {
    	LuaInterface.ToLua.CheckArgsCount(L, 2);
    	string arg0 = LuaInterface.ToLua.CheckString(L, 1);
    	string arg1 = LuaInterface.ToLua.CheckString(L, 2);
    	LuaFramework.CompressHelper.DeCompressFromFile(arg0, arg1);
    	return 0;
    }
    catch(System.Exception e)
    {
    	return LuaInterface.LuaDLL.toluaL_exception(L, e);
    }
  }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
  static int DeCompress(System.IntPtr L)
  {
    try
    {
    	LuaInterface.ToLua.CheckArgsCount(L, 2);
    	string arg0 = LuaInterface.ToLua.CheckString(L, 1);
    	// CheckObject checks the argument's type against MemoryStream before the cast.
    	System.IO.MemoryStream arg1 = (System.IO.MemoryStream)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.IO.MemoryStream));
    	LuaFramework.CompressHelper.DeCompress(arg0, arg1);
    	return 0;
    }
    catch(System.Exception e)
    {
    	return LuaInterface.LuaDLL.toluaL_exception(L, e);
    }
  }

}
