/*
 * Exposes LuaFramework.GameState to Lua scripts through the ToLua runtime. Register builds a Lua
 * class table that maps each method name to a static callback and each m_* field to a
 * getter/setter pair. Every callback reads its arguments from the Lua stack at positions 1..n,
 * with position 1 holding the GameState instance. It converts those arguments to C# types, calls
 * the matching GameState member, pushes any result and returns how many values it pushed. A C#
 * exception thrown along the way is caught and turned into a Lua error by LuaDLL.toluaL_exception,
 * so it never escapes through the native callback boundary.
 */
using System;
using LuaInterface;

public class LuaFramework_GameStateWrap
{
	/// <summary>
	/// Must run while the LuaState is being set up, before any script touches GameState; the
	/// callbacks below are reachable from Lua only through the names registered here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table for GameState with System.Object as its base, and
		// EndClass at the bottom closes it. Every RegFunction and RegVar call has to sit between
		// the two so that it lands in this table.
		L.BeginClass(typeof(LuaFramework.GameState), typeof(System.Object), null);
		L.RegFunction("Dispose", new LuaCSFunction(Dispose));
		L.RegFunction("Enter", new LuaCSFunction(Enter));
		L.RegFunction("Excute", new LuaCSFunction(Excute));
		L.RegFunction("Exit", new LuaCSFunction(Exit));
		L.RegFunction("GetSinkId", new LuaCSFunction(GetSinkId));
		L.RegFunction("GetId", new LuaCSFunction(GetId));
		L.RegFunction("GetName", new LuaCSFunction(GetName));
		L.RegFunction("GetComposeType", new LuaCSFunction(GetComposeType));
		L.RegFunction("CanChangeFromState", new LuaCSFunction(CanChangeFromState));
		L.RegFunction("SetCallbackAsCListner", new LuaCSFunction(SetCallbackAsCListner));
		L.RegFunction("GetListner", new LuaCSFunction(GetListner));
		L.RegFunction("AddOutStateId", new LuaCSFunction(AddOutStateId));
		L.RegFunction("RemoveOutStateId", new LuaCSFunction(RemoveOutStateId));
		L.RegFunction("AddOutStateName", new LuaCSFunction(AddOutStateName));
		L.RegFunction("RemoveOutStateName", new LuaCSFunction(RemoveOutStateName));
		L.RegFunction("SetActionFlag", new LuaCSFunction(SetActionFlag));
		L.RegFunction("GetActionFlag", new LuaCSFunction(GetActionFlag));
		L.RegFunction("SetSingleActionFlag", new LuaCSFunction(SetSingleActionFlag));
		L.RegFunction("IsStateLock", new LuaCSFunction(IsStateLock));
		L.RegFunction("SetIsStateLock", new LuaCSFunction(SetIsStateLock));
		L.RegFunction("IsStateReEnter", new LuaCSFunction(IsStateReEnter));
		L.RegFunction("SetStateCanReEnter", new LuaCSFunction(SetStateCanReEnter));
		L.RegFunction("DestroyAllSubStates", new LuaCSFunction(DestroyAllSubStates));
		L.RegFunction("SetCallbackAsMultiFuctions", new LuaCSFunction(SetCallbackAsMultiFuctions));
		L.RegFunction("SetCallbackAsTable", new LuaCSFunction(SetCallbackAsTable));
		// Lua calls GameState.New(machine, id, name) to construct an instance; "New" is bound to
		// the constructor wrapper, not to a GameState method.
		L.RegFunction("New", new LuaCSFunction(_CreateLuaFramework_GameState));
		// Maps Lua's tostring() on a GameState userdata to ToLua's shared conversion helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so reading or assigning obj.m_sink_id and the
		// other m_* names in Lua runs the get_/set_ callbacks further down.
		L.RegVar("m_sink_id", new LuaCSFunction(get_m_sink_id), new LuaCSFunction(set_m_sink_id));
		L.RegVar("m_compose_type", new LuaCSFunction(get_m_compose_type), new LuaCSFunction(set_m_compose_type));
		L.RegVar("m_sub_state_id_list", new LuaCSFunction(get_m_sub_state_id_list), new LuaCSFunction(set_m_sub_state_id_list));
		L.RegVar("m_cur_run_sub", new LuaCSFunction(get_m_cur_run_sub), new LuaCSFunction(set_m_cur_run_sub));
		L.RegVar("m_previous_sub", new LuaCSFunction(get_m_previous_sub), new LuaCSFunction(set_m_previous_sub));
		L.RegVar("m_parent_state_id", new LuaCSFunction(get_m_parent_state_id), new LuaCSFunction(set_m_parent_state_id));
		L.EndClass();
	}

	/// <summary>
	/// Constructor wrapper. It accepts exactly three arguments: a GameStateMachine, a numeric id
	/// and a string name. It pushes the new instance and returns 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLuaFramework_GameState(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any other argument count falls through to the luaL_throw below, so New() with two or
			// four arguments raises "invalid arguments to ctor method" in Lua.
			if (count == 3)
			{
				LuaFramework.GameStateMachine arg0 = (LuaFramework.GameStateMachine)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameStateMachine));
				// luaL_checknumber raises a Lua error when slot 2 is not a number. The double is
				// then truncated toward zero by the uint cast, so 5.9 becomes id 5.
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
				string arg2 = ToLua.CheckString(L, 3);
				LuaFramework.GameState obj = new LuaFramework.GameState(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LuaFramework.GameState.New");
		}
		catch (Exception e)
		{
			// Turns the caught exception into a Lua error, so a throwing GameState constructor
			// surfaces in the calling script instead of crashing the host.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Method wrappers that return nothing to Lua, such as this one, return 0 to tell Lua that no
	/// values were pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects calls whose argument count differs from the expected total.
			// That total includes the instance, so obj:Dispose() is 1 and obj.Dispose() without
			// obj is 0 and fails.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 is a GameState before the cast, so calling with a
			// wrong type raises a Lua error rather than an InvalidCastException.
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Enter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			obj.Enter();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Excute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			// The Lua number (a double) is narrowed to float before Excute receives it, so a delta
			// of 0.1 arrives as the nearest float and not exactly 0.1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Excute(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Exit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			obj.Exit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSinkId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			ushort o = obj.GetSinkId();
			// The ushort is pushed as a Lua number. Every ushort and uint fits exactly in a
			// double, so the getters that push ids lose no value.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			uint o = obj.GetId();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			string o = obj.GetName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComposeType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			LuaFramework.StateComposeType o = obj.GetComposeType();
			// StateComposeType is pushed through ToLua.Push's overload for that type rather than
			// as a plain number.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanChangeFromState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			// The state id to test is taken from slot 2 with the same truncating uint cast as in
			// the constructor. The bool result is pushed as a Lua boolean and 1 is returned.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CanChangeFromState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCallbackAsCListner(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			// Slot 2 must already be an object implementing IGameStateListner; CheckObject raises
			// a Lua error otherwise.
			LuaFramework.IGameStateListner arg0 = (LuaFramework.IGameStateListner)ToLua.CheckObject(L, 2, typeof(LuaFramework.IGameStateListner));
			obj.SetCallbackAsCListner(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetListner(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			LuaFramework.IGameStateListner o = obj.GetListner();
			// The listener is pushed as an object, so Lua gets back the same listener object that
			// SetCallbackAsCListner stored, if any.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddOutStateId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Adds the id to the outgoing-state set kept by GameState; the wrapper itself does no
			// validation beyond the numeric check.
			obj.AddOutStateId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveOutStateId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveOutStateId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddOutStateName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			// CheckString raises a Lua error if slot 2 is not a string, so names are never passed
			// in as numbers by mistake.
			string arg0 = ToLua.CheckString(L, 2);
			obj.AddOutStateName(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveOutStateName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemoveOutStateName(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActionFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			// The whole flag value is passed as one uint. Fractional numbers are truncated, so 3.5
			// sets 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetActionFlag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActionFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			uint o = obj.GetActionFlag();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded wrapper that dispatches on the argument count. Two values (instance, flag) call
	/// SetSingleActionFlag(flag); three values (instance, flag, bool) call the two-argument
	/// overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSingleActionFlag(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// TypeChecker.CheckTypes confirms the slot types first. That is why the branch body
			// can use the unchecked ToObject and lua_tonumber reads instead of the Check*
			// variants.
			if (count == 2 && TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameState), typeof(uint)))
			{
				LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				obj.SetSingleActionFlag(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes(L, 1, typeof(LuaFramework.GameState), typeof(uint), typeof(bool)))
			{
				LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.ToObject(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				// lua_toboolean follows Lua truthiness, but CheckTypes has already required a
				// boolean in slot 3, so only true or false reach this line.
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetSingleActionFlag(arg0, arg1);
				return 0;
			}

			// Reached for any count other than 2 or 3, or when the types do not match either
			// overload. For example, obj:SetSingleActionFlag("x") fails here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: LuaFramework.GameState.SetSingleActionFlag");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateLock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			bool o = obj.IsStateLock();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsStateLock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			// The lock flag is read from slot 2 with luaL_checkboolean and passed straight to
			// SetIsStateLock.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsStateLock(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsStateReEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			bool o = obj.IsStateReEnter();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetStateCanReEnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			// Sets whether the state can be entered again; IsStateReEnter above reads the value
			// back.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetStateCanReEnter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyAllSubStates(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			obj.DestroyAllSubStates();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCallbackAsMultiFuctions(IntPtr L)
	{
		try
		{
			// Exactly four values are required: the instance followed by three Lua functions in
			// slots 2, 3 and 4, which are handed over in that order.
			ToLua.CheckArgsCount(L, 4);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			LuaFunction arg2 = ToLua.CheckLuaFunction(L, 4);
			obj.SetCallbackAsMultiFuctions(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCallbackAsTable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaFramework.GameState obj = (LuaFramework.GameState)ToLua.CheckObject(L, 1, typeof(LuaFramework.GameState));
			// Slot 2 must be a Lua table, which is passed to GameState as a LuaTable reference.
			LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			obj.SetCallbackAsTable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field getters differ from method wrappers: they use ToObject with an unchecked cast instead
	/// of CheckObject, and they keep the fetched object in o so that the catch block can tell a nil
	/// receiver from other failures.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_sink_id(IntPtr L)
	{
		object o = null;

		try
		{
			// If slot 1 is nil, o stays null and the cast below succeeds. Reading the field then
			// throws NullReferenceException, which the catch reports as "attempt to index
			// m_sink_id on a nil value".
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			ushort ret = obj.m_sink_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Any failure with a non-null o keeps the exception's own message. An example is a
			// non-GameState object in slot 1, which fails the cast with InvalidCastException.
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_sink_id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_compose_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			LuaFramework.StateComposeType ret = obj.m_compose_type;
			// The enum field is pushed with the same ToLua.Push overload that GetComposeType uses.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_compose_type on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_sub_state_id_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			System.Collections.Generic.List<uint> ret = obj.m_sub_state_id_list;
			// The list object itself is pushed, so Lua code works with the List<uint> object held
			// in m_sub_state_id_list.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_sub_state_id_list on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_cur_run_sub(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			uint ret = obj.m_cur_run_sub;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_cur_run_sub on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_previous_sub(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			uint ret = obj.m_previous_sub;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_previous_sub on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_parent_state_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			uint ret = obj.m_parent_state_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_parent_state_id on a nil value" : e.Message);
		}
	}

	/// <summary>
	/// Field setters take the instance from slot 1 and the new value from slot 2 and return 0,
	/// because an assignment in Lua expects no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_sink_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			// The number is truncated and cast to ushort, matching the field's type. A value of
			// 12.7 is stored as 12.
			ushort arg0 = (ushort)LuaDLL.luaL_checknumber(L, 2);
			obj.m_sink_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_sink_id on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_compose_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			// The new value must be a StateComposeType object; any other type in slot 2 makes
			// CheckObject raise a Lua error before the field is touched.
			LuaFramework.StateComposeType arg0 = (LuaFramework.StateComposeType)ToLua.CheckObject(L, 2, typeof(LuaFramework.StateComposeType));
			obj.m_compose_type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_compose_type on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_sub_state_id_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			System.Collections.Generic.List<uint> arg0 = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			// Assigning replaces the reference held by m_sub_state_id_list, so after this line the
			// GameState holds the List<uint> object that was passed in.
			obj.m_sub_state_id_list = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_sub_state_id_list on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_cur_run_sub(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			// Sets the id of the sub-state currently running, using the same truncating uint
			// conversion as the other id setters.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.m_cur_run_sub = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_cur_run_sub on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_previous_sub(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			// Sets the id of the previous sub-state. Like its neighbours, it is not checked
			// against m_sub_state_id_list.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.m_previous_sub = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_previous_sub on a nil value" : e.Message);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_parent_state_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LuaFramework.GameState obj = (LuaFramework.GameState)o;
			// Sets the parent state id. The wrapper only converts the number; any check on whether
			// that parent exists is left to GameState code.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.m_parent_state_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o == null ? "attempt to index m_parent_state_id on a nil value" : e.Message);
		}
	}
}
