/// <summary>
/// Exposes LuaFramework.GameStateMachine to Lua scripts through the ToLua binding layer. Register
/// builds the Lua class table once, and each static function then acts as a native callback: it
/// reads the receiver and arguments off the Lua stack, calls the matching C# method, pushes any
/// result and returns how many values it pushed. Overloaded methods pick a branch by argument count
/// and runtime types. Fixed-signature methods use the Check* helpers, which validate as they read.
/// Every callback catches exceptions and hands them to toluaL_exception, so C# failures are
/// reported to the Lua caller instead of unwinding through native code.
/// </summary>
public class LuaFramework_GameStateMachineWrap
{
	/// <summary>
	/// Must run once for the state before any script uses the class, because it installs every
	/// Lua-visible name listed below. A method left out here cannot be called from Lua even though
	/// its callback exists.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class definition with System.Object as the base type. Every RegFunction call
		// that follows attaches to this class until EndClass closes it.
		L.BeginClass(typeof(LuaFramework.GameStateMachine), typeof(System.Object), null);
		L.RegFunction("Dispose", new LuaInterface.LuaCSFunction(Dispose));
		L.RegFunction("UpdateNow", new LuaInterface.LuaCSFunction(UpdateNow));
		L.RegFunction("ChangeState", new LuaInterface.LuaCSFunction(ChangeState));
		L.RegFunction("ChangeStateForce", new LuaInterface.LuaCSFunction(ChangeStateForce));
		L.RegFunction("ChangeStateTest", new LuaInterface.LuaCSFunction(ChangeStateTest));
		L.RegFunction("IsInState", new LuaInterface.LuaCSFunction(IsInState));
		L.RegFunction("FindState", new LuaInterface.LuaCSFunction(FindState));
		L.RegFunction("GetSinkRunState", new LuaInterface.LuaCSFunction(GetSinkRunState));
		L.RegFunction("GetCurActionFlag", new LuaInterface.LuaCSFunction(GetCurActionFlag));
		L.RegFunction("SinkToNullState", new LuaInterface.LuaCSFunction(SinkToNullState));
		L.RegFunction("CreateSink", new LuaInterface.LuaCSFunction(CreateSink));
		L.RegFunction("CreateNormalState", new LuaInterface.LuaCSFunction(CreateNormalState));
		L.RegFunction("CreateComposeState", new LuaInterface.LuaCSFunction(CreateComposeState));
		L.RegFunction("CreateSubState", new LuaInterface.LuaCSFunction(CreateSubState));
		L.RegFunction("DestroyState", new LuaInterface.LuaCSFunction(DestroyState));
		L.RegFunction("GetStateNameFromId", new LuaInterface.LuaCSFunction(GetStateNameFromId));
		L.RegFunction("GetStateIdFromName", new LuaInterface.LuaCSFunction(GetStateIdFromName));
		L.RegFunction("GetSinkNameFromId", new LuaInterface.LuaCSFunction(GetSinkNameFromId));
		L.RegFunction("GetSinkIdFromName", new LuaInterface.LuaCSFunction(GetSinkIdFromName));
		L.RegFunction("SetListener", new LuaInterface.LuaCSFunction(SetListener));
		L.RegFunction("OnStateEnterNotify", new LuaInterface.LuaCSFunction(OnStateEnterNotify));
		L.RegFunction("OnStateLeaveNotify", new LuaInterface.LuaCSFunction(OnStateLeaveNotify));
		// Lua code builds instances by calling New, not by calling the class table, and the work
		// is done by the constructor callback below.
		L.RegFunction("New", _CreateLuaFramework_GameStateMachine);
		// Gives instances a __tostring metamethod, so Lua's tostring and print show the C#
		// object's string form instead of a raw userdata address.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Closes the class opened by BeginClass, so the registrations above take effect as one
		// complete class.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a plain C callback, and
	/// every callback in this class carries it. Each callback returns the number of values it left
	/// on the Lua stack as results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateLuaFramework_GameStateMachine(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. The constructor accepts only an
			// empty call.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LuaFramework.GameStateMachine obj = new LuaFramework.GameStateMachine();
				// The new instance is pushed as the single return value, so that Lua's
				// GameStateMachine.New() evaluates to the object.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument at all, for example New(1), makes this call report an error to Lua
				// carrying this message.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.GameStateMachine.New");
			}
		}
		catch (System.Exception e)
		{
			// Converts a C# exception thrown during construction into a Lua error, so it never
			// crosses the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the instance itself, as in Lua's obj:Dispose(). A
			// wrong count raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject checks that slot 1 holds a GameStateMachine and raises a Lua error if it
			// does not, so obj is the right type by the next line.
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			obj.Dispose();
			// Returning 0 means Dispose gives nothing back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateNow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			// Lua numbers arrive as double and are narrowed to float here, so very small
			// differences in the delta value can be lost.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateNow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeState(System.IntPtr L)
	{
		try
		{
			// ChangeState has four C# overloads: an id or a name, each with or without a bool. The
			// argument count, receiver included, narrows the choice to two, and the type check
			// picks one.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The numeric id branch is tested before the string branch. An argument that would
			// pass both checks therefore goes to the uint overload.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				// The Lua number is truncated toward zero by the cast, so a state id passed as 3.7
				// reaches ChangeState as 3.
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				bool o = obj.ChangeState(arg0);
				// The bool result from the state machine becomes the single Lua return value, true
				// or false.
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool o = obj.ChangeState(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint), typeof(bool)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				// lua_toboolean follows Lua truthiness, so only nil and false become false. Any
				// other value in this slot, including 0, becomes true.
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				bool o = obj.ChangeState(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string), typeof(bool)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				bool o = obj.ChangeState(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Reached for a wrong count or mismatched types, such as a table as the state
				// argument or four arguments in total.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.ChangeState");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeStateForce(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// ChangeStateForce has only the two-argument forms, an id or a name with no bool, so a
			// three-argument call falls through to the error below.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				bool o = obj.ChangeStateForce(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool o = obj.ChangeStateForce(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.ChangeStateForce");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeStateTest(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The overload set mirrors ChangeState exactly: id or name, optionally followed by a
			// bool read with Lua truthiness. Each branch returns the method's bool result.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				bool o = obj.ChangeStateTest(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool o = obj.ChangeStateTest(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint), typeof(bool)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				bool o = obj.ChangeStateTest(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string), typeof(bool)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool arg1 = LuaInterface.LuaDLL.lua_toboolean(L, 3);
				bool o = obj.ChangeStateTest(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.ChangeStateTest");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsInState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Accepts the state either as a numeric id or as a name. Both branches return the bool
			// answer as one Lua value.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				bool o = obj.IsInState(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool o = obj.IsInState(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.IsInState");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FindState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				LuaFramework.GameState o = obj.FindState(arg0);
				// The GameState found for the id is pushed back through PushObject, so Lua
				// receives the same C# object, not a copy of its fields.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				LuaFramework.GameState o = obj.FindState(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.FindState");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSinkRunState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Sinks are addressed by a ushort id here, not the uint used for states. In-range
			// whole numbers from 0 to 65535 map directly.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(ushort)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				// The cast truncates toward zero, so a sink id of 2.9 is treated as 2.
				ushort arg0 = (ushort)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				uint o = obj.GetSinkRunState(arg0);
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				// The return type depends on the argument form. A numeric sink id gives a uint
				// that is pushed as a number, while a sink name gives a string.
				string o = obj.GetSinkRunState(arg0);
				LuaInterface.LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.GetSinkRunState");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurActionFlag(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			// Takes no arguments beyond the instance. The uint flag is pushed as a Lua number, and
			// because a double holds every integer up to 2^53, any uint value arrives in Lua
			// exactly.
			uint o = obj.GetCurActionFlag();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SinkToNullState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Accepts the sink as a ushort id or as a name and returns nothing to Lua, as shown by
			// return 0 in both branches.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(ushort)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				ushort arg0 = (ushort)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				obj.SinkToNullState(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.SinkToNullState(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.SinkToNullState");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSink(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Creates a sink from a ushort id or a name and returns the bool result of the C# call
			// to Lua.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(ushort)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				ushort arg0 = (ushort)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				bool o = obj.CreateSink(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				bool o = obj.CreateSink(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.CreateSink");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateNormalState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Both identifying arguments must be the same kind. Either a uint state id plus a
			// ushort sink id, or two strings; a mixed call such as (5, "name") matches neither
			// branch and raises the error below.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint), typeof(ushort)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				// The sink id is narrowed to ushort, so it should be a whole number from 0 to
				// 65535 for the value to arrive unchanged.
				ushort arg1 = (ushort)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				LuaFramework.GameState o = obj.CreateNormalState(arg0, arg1);
				// The created GameState is returned to Lua as an object reference, which Lua can
				// later pass to OnStateEnterNotify or OnStateLeaveNotify.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				LuaFramework.GameState o = obj.CreateNormalState(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.CreateNormalState");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateComposeState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Same argument rules as CreateNormalState: a numeric state id and sink id, or two
			// strings, never a mix.
			if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint), typeof(ushort)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				ushort arg1 = (ushort)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				LuaFramework.GameState o = obj.CreateComposeState(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				LuaFramework.GameState o = obj.CreateComposeState(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.CreateComposeState");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSubState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Takes three identifiers after the instance, so four stack slots in all. The second
			// is cast to ushort like the other sink ids, and the other two are uint. A call must
			// be all numeric or all string to match a branch.
			if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint), typeof(ushort), typeof(uint)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				ushort arg1 = (ushort)LuaInterface.LuaDLL.lua_tonumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 4);
				LuaFramework.GameState o = obj.CreateSubState(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string), typeof(string), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				string arg1 = LuaInterface.ToLua.ToString(L, 3);
				string arg2 = LuaInterface.ToLua.ToString(L, 4);
				LuaFramework.GameState o = obj.CreateSubState(arg0, arg1, arg2);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.CreateSubState");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DestroyState(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Accepts a uint id or a name. Nothing is returned to Lua.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(uint)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.lua_tonumber(L, 2);
				obj.DestroyState(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameStateMachine), typeof(string)))
			{
				LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.ToObject(L, 1);
				string arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.DestroyState(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameStateMachine.DestroyState");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStateNameFromId(System.IntPtr L)
	{
		try
		{
			// Fixed signature, so count and types are enforced by the Check helpers instead of a
			// branch search. Any failure becomes a Lua error rather than a fallback.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			// luaL_checknumber raises a Lua error if slot 2 is not a number, unlike the
			// lua_tonumber reads above, which run only after CheckTypes has already approved the
			// slot.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetStateNameFromId(arg0);
			// The state name is returned to Lua as a string.
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStateIdFromName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			// CheckString requires slot 2 to be a string and raises a Lua error otherwise, before
			// the name lookup runs.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			uint o = obj.GetStateIdFromName(arg0);
			// The uint id is pushed as a Lua number, and every uint value is exact as a double.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSinkNameFromId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			// The sink id is narrowed to ushort after the number check, matching the sink id type
			// used by the overloads above.
			ushort arg0 = (ushort)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetSinkNameFromId(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSinkIdFromName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			ushort o = obj.GetSinkIdFromName(arg0);
			// The ushort sink id widens losslessly to the number pushed back to Lua.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetListener(System.IntPtr L)
	{
		try
		{
			// Exactly three stack slots are required: the instance and two Lua functions.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			// CheckLuaFunction requires each slot to hold a Lua function and raises a Lua error
			// otherwise. The resulting LuaFunction handles are passed straight to the state
			// machine.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			LuaInterface.LuaFunction arg1 = LuaInterface.ToLua.CheckLuaFunction(L, 3);
			obj.SetListener(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnStateEnterNotify(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			// Slot 2 must hold a GameState object, such as one returned from CreateNormalState or
			// FindState. Any other value raises a Lua error before the notification runs.
			LuaFramework.GameState arg0 = (LuaFramework.GameState)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.GameState));
			obj.OnStateEnterNotify(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnStateLeaveNotify(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameStateMachine obj = (LuaFramework.GameStateMachine)LuaInterface.ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
			// Same contract as OnStateEnterNotify: a checked GameState in slot 2, and no return
			// values.
			LuaFramework.GameState arg0 = (LuaFramework.GameState)LuaInterface.ToLua.CheckObject(L, 2, typeof(LuaFramework.GameState));
			obj.OnStateLeaveNotify(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
