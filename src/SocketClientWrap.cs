/// <summary>
/// Exposes the SocketClient type to Lua scripts through the ToLua binding layer. Register declares
/// the class, its callable methods and its field properties. Each registered entry is a static
/// callback that reads its arguments from the Lua stack, calls into a SocketClient and pushes any
/// result back. Method callbacks check the exact argument count and the receiver type, so a Lua
/// call must pass the object itself first (colon syntax), followed by any parameters. Property
/// callbacks come in get_ and set_ pairs that copy one field in either direction. Every callback
/// catches exceptions and hands them to toluaL_exception, so errors are reported to Lua rather than
/// unwinding through native code.
/// </summary>
public class SocketClientWrap
{
	/// <summary>
	/// Call this with the Lua state before scripts use SocketClient. BeginClass and EndClass
	/// bracket every registration so each RegFunction and RegVar lands in the SocketClient class
	/// table, with System.Object as its declared base.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(SocketClient), typeof(System.Object));
		L.RegFunction("OnRegister", OnRegister);
		L.RegFunction("OnClose", OnClose);
		L.RegFunction("SendConnect", SendConnect);
		L.RegFunction("Update", Update);
		L.RegFunction("CanOperate", CanOperate);
		L.RegFunction("SetIpv6State", SetIpv6State);
		L.RegFunction("isSupportIpv6", isSupportIpv6);
		L.RegFunction("SendMessage", SendMessage);
		L.RegFunction("WriteMutilpleMessage", WriteMutilpleMessage);
		// New is the Lua-side constructor, so scripts write SocketClient.New(). __tostring is the
		// metamethod that makes tostring(client) use the shared ToLua formatter.
		L.RegFunction("New", _CreateSocketClient);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so scripts read and assign these fields like
		// plain Lua fields; for example, client.mUseThread = true runs set_mUseThread below.
		L.RegVar("networkStream", get_networkStream, set_networkStream);
		L.RegVar("readStream", get_readStream, set_readStream);
		L.RegVar("reader", get_reader, set_reader);
		L.RegVar("writeFunc", get_writeFunc, set_writeFunc);
		L.RegVar("senting", get_senting, set_senting);
		L.RegVar("reading", get_reading, set_reading);
		L.RegVar("buffer_list", get_buffer_list, set_buffer_list);
		L.RegVar("receive_list", get_receive_list, set_receive_list);
		L.RegVar("multipltFmtMode", get_multipltFmtMode, set_multipltFmtMode);
		L.RegVar("multiplt_fmt_time", get_multiplt_fmt_time, set_multiplt_fmt_time);
		L.RegVar("last_sent_time", get_last_sent_time, set_last_sent_time);
		L.RegVar("cache_fmt_all_sent", get_cache_fmt_all_sent, set_cache_fmt_all_sent);
		L.RegVar("use_sent_cache_state", get_use_sent_cache_state, set_use_sent_cache_state);
		L.RegVar("use_read_cache_state", get_use_read_cache_state, set_use_read_cache_state);
		L.RegVar("connect_network_ip", get_connect_network_ip, set_connect_network_ip);
		L.RegVar("mUseThread", get_mUseThread, set_mUseThread);
		L.RegVar("mConnectState", get_mConnectState, set_mConnectState);
		// EndClass has to come after the last registration, since it closes the table that
		// BeginClass opened.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback of the LuaCSFunction delegate type, which
	/// ahead-of-time compiled Mono targets need before native code can call a static managed
	/// method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSocketClient(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the argument-free form is supported: SocketClient.New() builds one instance,
			// while SocketClient.New(x) with any argument takes the error branch.
			if (count == 0)
			{
				SocketClient obj = new SocketClient();
				// PushObject places the new instance on the stack as userdata, and returning 1
				// tells Lua that one result was pushed.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// The message names the Lua-side call, so the script author can see which
				// constructor was misused.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SocketClient.New");
			}
		}
		catch(System.Exception e)
		{
			// Any exception from the constructor becomes a Lua error here instead of propagating
			// past this managed frame.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: client:OnRegister(). Exactly one value, the client itself, is accepted, and nothing is
	/// returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnRegister(System.IntPtr L)
	{
		try
		{
			// Rejects calls with more or fewer values; for example, client.OnRegister() without
			// the colon passes zero arguments and fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject validates that slot 1 holds a SocketClient before the cast, so the
			// receiver's type is checked before any member is called.
			SocketClient obj = (SocketClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(SocketClient));
			obj.OnRegister();
			// Returning 0 means the Lua caller receives no values.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: client:OnClose(). Same one-argument contract as OnRegister, with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnClose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SocketClient obj = (SocketClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(SocketClient));
			obj.OnClose();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: client:SendConnect(). Only the client is passed and nothing is returned; any exception
	/// thrown by the call reaches the catch below and surfaces as a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendConnect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SocketClient obj = (SocketClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(SocketClient));
			obj.SendConnect();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: client:Update(). The wrapper adds no timing of its own, so how often this runs depends
	/// entirely on the Lua caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SocketClient obj = (SocketClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(SocketClient));
			obj.Update();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: local ok = client:CanOperate(). The C# bool becomes a Lua boolean, so scripts can test
	/// it directly in an if.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CanOperate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SocketClient obj = (SocketClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(SocketClient));
			System.Boolean o = obj.CanOperate();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One value was pushed, so the result count is 1.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: client:SetIpv6State(true). Two stack slots are required: the client and the flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetIpv6State(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SocketClient obj = (SocketClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(SocketClient));
			// Slot 2 is read as a boolean. A call such as client:SetIpv6State() leaves only one
			// slot, so the count check above rejects it first.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIpv6State(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: client:isSupportIpv6(). The lowercase first letter is kept because Register uses that
	/// exact string, and the result comes back as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int isSupportIpv6(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SocketClient obj = (SocketClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(SocketClient));
			System.Boolean o = obj.isSupportIpv6();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: client:SendMessage(buf), where buf must be a LuaFramework.ByteBuffer userdata. A plain
	/// Lua string or table fails the CheckObject on slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendMessage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SocketClient obj = (SocketClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(SocketClient));
			LuaFramework.ByteBuffer buffer = (LuaFramework.ByteBuffer)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.ByteBuffer));
			obj.SendMessage(buffer);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua: client:WriteMutilpleMessage(). Scripts must use this exact spelling, because it is the
	/// string registered in Register.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int WriteMutilpleMessage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SocketClient obj = (SocketClient)LuaInterface.ToLua.CheckObject(L, 1, typeof(SocketClient));
			obj.WriteMutilpleMessage();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every get_ method below follows this pattern. Slot 1 holds the object being indexed, and o
	/// is declared outside the try so the catch can tell a nil receiver from any other failure.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_networkStream(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject performs no type check. If slot 1 is nil, o is null and the cast still
			// succeeds; reading the field then throws, and the catch reports this as indexing a
			// nil value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Net.Sockets.NetworkStream ret = obj.networkStream;
			// Reference-typed fields are pushed with PushObject, while bools, numbers and strings
			// use the matching LuaDLL push call.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// A non-null o means the failure had another cause, such as slot 1 holding a different
			// type, so the exception's own message is kept.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index networkStream on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same getter pattern; the MemoryStream object is pushed as userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_readStream(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.IO.MemoryStream ret = obj.readStream;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index readStream on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_reader(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.IO.BinaryReader ret = obj.reader;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index reader on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The UInt32 is pushed with lua_pushnumber, so Lua sees an ordinary number; the largest value
	/// that can come out is 4294967295.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_writeFunc(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.UInt32 ret = obj.writeFunc;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index writeFunc on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Booleans are pushed with lua_pushboolean, so Lua receives true or false rather than 1 or 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_senting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean ret = obj.senting;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index senting on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_reading(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean ret = obj.reading;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index reading on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Pushes the List&lt;ByteBuffer&gt; object as a single userdata; Lua does not receive a table
	/// of its items.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_buffer_list(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Collections.Generic.List<LuaFramework.ByteBuffer> ret = obj.buffer_list;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index buffer_list on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same as buffer_list, but for a List of IAsyncResult values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_receive_list(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Collections.Generic.List<System.IAsyncResult> ret = obj.receive_list;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index receive_list on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_multipltFmtMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean ret = obj.multipltFmtMode;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index multipltFmtMode on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// The Single widens to the double taken by lua_pushnumber, so a stored 0.1f reads in Lua as
	/// about 0.100000001.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_multiplt_fmt_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Single ret = obj.multiplt_fmt_time;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index multiplt_fmt_time on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Same float-to-number widening as multiplt_fmt_time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_last_sent_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Single ret = obj.last_sent_time;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index last_sent_time on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cache_fmt_all_sent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean ret = obj.cache_fmt_all_sent;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cache_fmt_all_sent on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_use_sent_cache_state(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean ret = obj.use_sent_cache_state;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index use_sent_cache_state on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_use_read_cache_state(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean ret = obj.use_read_cache_state;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index use_read_cache_state on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// lua_pushstring passes the C# string to Lua as a Lua string value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_connect_network_ip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.String ret = obj.connect_network_ip;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index connect_network_ip on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mUseThread(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean ret = obj.mUseThread;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mUseThread on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mConnectState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean ret = obj.mConnectState;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mConnectState on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Every set_ method below follows this pattern. Slot 1 is the object, slot 2 is the assigned
	/// value, and nothing is returned, so the result is 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_networkStream(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// The value in slot 2 is checked before the assignment. A wrong type throws before the
			// field is written, so the field keeps its old value.
			System.Net.Sockets.NetworkStream arg0 = (System.Net.Sockets.NetworkStream)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Net.Sockets.NetworkStream));
			obj.networkStream = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index networkStream on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_readStream(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.IO.MemoryStream arg0 = (System.IO.MemoryStream)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.IO.MemoryStream));
			obj.readStream = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index readStream on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_reader(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.IO.BinaryReader arg0 = (System.IO.BinaryReader)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.IO.BinaryReader));
			obj.reader = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index reader on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_writeFunc(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// luaL_checknumber yields a double that is cast straight to uint, so a fractional 3.7
			// is truncated to 3.
			System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.writeFunc = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index writeFunc on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_senting(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// Every bool setter reads slot 2 with luaL_checkboolean, so the script has to assign a
			// Lua boolean.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.senting = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index senting on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_reading(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.reading = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index reading on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_buffer_list(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// Replaces the whole list reference on the object; the list previously stored in the
			// field is no longer referenced by it.
			System.Collections.Generic.List<LuaFramework.ByteBuffer> arg0 = (System.Collections.Generic.List<LuaFramework.ByteBuffer>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<LuaFramework.ByteBuffer>));
			obj.buffer_list = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index buffer_list on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_receive_list(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// Same whole-reference replacement as buffer_list, for the IAsyncResult list.
			System.Collections.Generic.List<System.IAsyncResult> arg0 = (System.Collections.Generic.List<System.IAsyncResult>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.IAsyncResult>));
			obj.receive_list = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index receive_list on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_multipltFmtMode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.multipltFmtMode = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index multipltFmtMode on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_multiplt_fmt_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// The double from Lua narrows to float and keeps only about seven significant digits;
			// for example, 0.123456789 is stored as roughly 0.12345679.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.multiplt_fmt_time = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index multiplt_fmt_time on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_last_sent_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// Same double-to-float narrowing as multiplt_fmt_time.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.last_sent_time = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index last_sent_time on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cache_fmt_all_sent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.cache_fmt_all_sent = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index cache_fmt_all_sent on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_use_sent_cache_state(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.use_sent_cache_state = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index use_sent_cache_state on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_use_read_cache_state(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.use_read_cache_state = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index use_read_cache_state on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_connect_network_ip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// CheckString reads slot 2 as a string before the field changes, so a failed read
			// leaves the old address in place.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.connect_network_ip = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index connect_network_ip on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mUseThread(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// The flag is only stored here; any effect it has comes from the SocketClient code
			// that reads it.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.mUseThread = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mUseThread on a nil value" : e.Message);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mConnectState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SocketClient obj = (SocketClient)o;
			// Same bool setter pattern; the stored value is the one get_mConnectState returns.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.mConnectState = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index mConnectState on a nil value" : e.Message);
		}
	}
}
