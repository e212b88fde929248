// Stand-in for ToLua's LuaDLL: the Lua C API calls the generated wraps make, over KeraLua. No
// function here raises a native Lua error: checks throw LuaException, and errors are returned to
// the Lua closure around each callback (see LuaState) as the sentinel and a message.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L) { return LuaState.Of(L).GetTop(); }
        public static double lua_tonumber(IntPtr L, int idx) { return LuaState.Of(L).ToNumber(idx); }
        public static bool lua_toboolean(IntPtr L, int idx) { return LuaState.Of(L).ToBoolean(idx); }
        public static void lua_pushboolean(IntPtr L, bool b) { LuaState.Of(L).PushBoolean(b); }
        public static void lua_pushstring(IntPtr L, string s) { LuaState.Of(L).PushString(s); }
        public static void lua_pushlstring(IntPtr L, byte[] str, int size) { LuaState.Of(L).PushBuffer(size == str.Length ? str : str[..size]); }

        /// <summary>Whole numbers go to Lua as integers, so they print as 3 rather than 3.0.</summary>
        public static void lua_pushnumber(IntPtr L, double n)
        {
            Lua lua = LuaState.Of(L);
            if (n == Math.Floor(n) && Math.Abs(n) < 9e15) lua.PushInteger((long)n);
            else lua.PushNumber(n);
        }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            Check(L, idx, LuaType.Number);
            return LuaState.Of(L).ToNumber(idx);
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Check(L, idx, LuaType.Boolean);
            return LuaState.Of(L).ToBoolean(idx);
        }

        public static long tolua_checkint64(IntPtr L, int idx)
        {
            Check(L, idx, LuaType.Number);
            Lua lua = LuaState.Of(L);
            return lua.IsInteger(idx) ? lua.ToInteger(idx) : (long)lua.ToNumber(idx);
        }

        internal static void Check(IntPtr L, int idx, LuaType expected)
        {
            LuaType t = LuaState.Of(L).Type(idx);
            if (t != expected)
            {
                throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected.ToString().ToLowerInvariant(), TypeName(t)));
            }
        }

        internal static string TypeName(LuaType t)
        {
            return t == LuaType.None ? "no value" : t.ToString().ToLowerInvariant();
        }

        /// <summary>Hands msg back to the Lua closure around the callback, which raises it as a Lua error.</summary>
        public static int luaL_throw(IntPtr L, string msg)
        {
            LuaState.Get(L).PushSentinel();
            LuaState.Of(L).PushString(msg);
            return 2;
        }

        public static int toluaL_exception(IntPtr L, Exception e, string msg = null)
        {
            return luaL_throw(L, msg ?? e.Message);
        }
    }
}
