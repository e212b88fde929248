/// <summary>
/// Exposes LuaFramework.ByteBuffer to Lua through ToLua. Register maps each Lua name to a static
/// callback. Each callback reads its arguments from the Lua stack, where slot 1 holds the buffer
/// and slot 2 holds the value. It then calls the matching ByteBuffer method and pushes any result
/// back. The return value is the number of results left on the stack: 0 for Close and the writers,
/// and 1 for New, the readers and ToBytes. Any C# exception is caught and passed to
/// toluaL_exception, which reports it to Lua as an error.
/// </summary>
public class LuaFramework_ByteBufferWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ByteBuffer), typeof(System.Object));
		L.RegFunction("Close", Close);
		L.RegFunction("WriteShort", WriteShort);
		L.RegFunction("WriteInt", WriteInt);
		L.RegFunction("WriteString", WriteString);
		L.RegFunction("ReadShort", ReadShort);
		L.RegFunction("ReadInt", ReadInt);
		L.RegFunction("ReadString", ReadString);
		L.RegFunction("ToBytes", ToBytes);
		// New maps to the constructor callback below, so Lua can call ByteBuffer.New() or
		// ByteBuffer.New(bytes).
		L.RegFunction("New", _CreateLuaFramework_ByteBuffer);
		// Lets tostring(buf) in Lua use ToLua's generic object-to-string conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Picks a constructor by the number of Lua arguments: none gives an empty buffer, one gives a
	/// buffer built over a byte array, and any other count raises a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaFramework_ByteBuffer(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaFramework.ByteBuffer obj = new LuaFramework.ByteBuffer();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 1)
			{
				// CheckByteBuffer reads the Lua value in slot 1 as a byte array for the
				// constructor.
				byte[] arg0 = LuaInterface.ToLua.CheckByteBuffer(L, 1);
				LuaFramework.ByteBuffer obj = new LuaFramework.ByteBuffer(arg0);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Calls with two or more arguments, such as New(a, b), end here with a named error
				// instead of silently ignoring the extra arguments.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.ByteBuffer.New");
			}
		}
		catch(System.Exception e)
		{
			// Any exception from building the buffer becomes a Lua error instead of escaping this
			// callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Close(System.IntPtr L)
	{
		try
		{
			// The count must be exactly one because buf:Close() passes the buffer itself as the
			// only argument; a call with extra arguments fails.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer obj = (LuaFramework.ByteBuffer)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ByteBuffer));
			obj.Close();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteShort(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer obj = (LuaFramework.ByteBuffer)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ByteBuffer));
			// Lua numbers arrive as doubles, and the cast truncates toward zero, so 7.9 is written
			// as 7.
			short arg0 = (short)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteShort(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteInt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer obj = (LuaFramework.ByteBuffer)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ByteBuffer));
			// The same truncation applies here, so -2.5 is written as -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WriteInt(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.ByteBuffer obj = (LuaFramework.ByteBuffer)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ByteBuffer));
			// The string is handed over unchanged, and ByteBuffer.WriteString decides how it
			// becomes bytes.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.WriteString(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadShort(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer obj = (LuaFramework.ByteBuffer)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ByteBuffer));
			short o = obj.ReadShort();
			// A short always fits a Lua number exactly; the one value pushed is why this returns
			// 1.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadInt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer obj = (LuaFramework.ByteBuffer)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ByteBuffer));
			int o = obj.ReadInt();
			// Every int fits a double exactly, so a value such as -2147483648 reaches Lua
			// unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReadString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer obj = (LuaFramework.ByteBuffer)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ByteBuffer));
			string o = obj.ReadString();
			// The C# string is pushed as a Lua string, and it is the single result.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ToBytes(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.ByteBuffer obj = (LuaFramework.ByteBuffer)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.ByteBuffer));
			byte[] o = obj.ToBytes();
			// Passing the explicit length keeps every byte, zero bytes included, so a 5-byte array
			// becomes a 5-character Lua string.
			LuaInterface.LuaDLL.lua_pushlstring(L, o, o.Length);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
