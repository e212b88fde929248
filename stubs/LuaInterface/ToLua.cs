// Stand-in for ToLua's ToLua and TypeChecker: argument checks and conversions between Lua values
// and C# objects for the generated wraps.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public static class ToLua
    {
        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
            }
        }

        /// <summary>A string or a number; nil gives null.</summary>
        public static string CheckString(IntPtr L, int idx)
        {
            Lua lua = LuaState.Of(L);
            LuaType t = lua.Type(idx);
            if (t == LuaType.Nil) return null;
            if (t != LuaType.Number) LuaDLL.Check(L, idx, LuaType.String);
            return lua.ToString(idx, false);
        }

        /// <summary>A Lua table of strings.</summary>
        public static string[] CheckStringArray(IntPtr L, int idx)
        {
            Lua lua = LuaState.Of(L);
            LuaDLL.Check(L, idx, LuaType.Table);
            List<string> list = new List<string>();
            for (int i = 1; lua.RawGetInteger(idx, i) != LuaType.Nil; i++)
            {
                if (lua.Type(-1) != LuaType.String)
                {
                    lua.Pop(1);
                    throw new LuaException(string.Format("bad argument #{0} (string expected in array at [{1}])", idx, i));
                }
                list.Add(lua.ToString(-1, false));
                lua.Pop(1);
            }
            lua.Pop(1);
            return list.ToArray();
        }

        /// <summary>The bytes of a Lua string.</summary>
        public static byte[] CheckByteBuffer(IntPtr L, int idx)
        {
            LuaDLL.Check(L, idx, LuaType.String);
            return LuaState.Of(L).ToBuffer(idx, false);
        }

        /// <summary>nil gives null; any other value must be a C# object of type t.</summary>
        public static object CheckObject(IntPtr L, int idx, Type t)
        {
            object o;
            LuaType lt = LuaState.Of(L).Type(idx);
            if (lt == LuaType.Nil) return null;
            if (LuaState.Get(L).TryGetObject(idx, out o) && t.IsInstanceOfType(o)) return o;
            throw new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, LuaMisc.GetTypeName(t), o != null ? LuaMisc.GetTypeName(o.GetType()) : LuaDLL.TypeName(lt)));
        }

        /// <summary>A Lua table with fields x, y and z (a missing one is 0).</summary>
        public static UnityEngine.Vector3 ToVector3(IntPtr L, int idx)
        {
            Lua lua = LuaState.Of(L);
            LuaDLL.Check(L, idx, LuaType.Table);
            float[] v = new float[3];
            for (int i = 0; i < 3; i++)
            {
                lua.GetField(idx, "xyz".Substring(i, 1));
                v[i] = (float)lua.ToNumber(-1);
                lua.Pop(1);
            }
            return new UnityEngine.Vector3(v[0], v[1], v[2]);
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int idx)
        {
            LuaDLL.Check(L, idx, LuaType.Function);
            return LuaState.Get(L).ToRef(idx, () => new LuaFunction());
        }

        public static LuaTable CheckLuaTable(IntPtr L, int idx)
        {
            LuaDLL.Check(L, idx, LuaType.Table);
            return LuaState.Get(L).ToRef(idx, () => new LuaTable());
        }

        public static void Push(IntPtr L, object o)
        {
            Lua lua = LuaState.Of(L);
            if (o == null) lua.PushNil();
            else if (o is bool) lua.PushBoolean((bool)o);
            else if (o is string) lua.PushString((string)o);
            else if (o is char) lua.PushInteger((char)o);
            else if (o is LuaBaseRef) lua.RawGetInteger(LuaRegistry.Index, ((LuaBaseRef)o).reference);
            else if (o.GetType().IsPrimitive) LuaDLL.lua_pushnumber(L, Convert.ToDouble(o));
            else PushObject(L, o);
        }

        public static void PushObject(IntPtr L, object o)
        {
            if (o == null) LuaState.Of(L).PushNil();
            else LuaState.Get(L).PushObject(o);
        }

        /// <summary>The C# value of any Lua value: a pushed object, number, string, boolean, LuaTable or LuaFunction.</summary>
        public static object ToObject(IntPtr L, int idx)
        {
            Lua lua = LuaState.Of(L);
            object o;
            switch (lua.Type(idx))
            {
                case LuaType.Number: return lua.ToNumber(idx);
                case LuaType.String: return lua.ToString(idx, false);
                case LuaType.Boolean: return lua.ToBoolean(idx);
                case LuaType.Table: return CheckLuaTable(L, idx);
                case LuaType.Function: return CheckLuaFunction(L, idx);
                case LuaType.UserData: return LuaState.Get(L).TryGetObject(idx, out o) ? o : null;
                default: return null;
            }
        }

        public static string ToString(IntPtr L, int idx)
        {
            return LuaState.Of(L).ToString(idx, false);
        }

        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "nil" : o.ToString());
            return 1;
        }
    }

    public static class TypeChecker
    {
        /// <summary>True when each slot from begin on holds a Lua value of the matching C# type.</summary>
        public static bool CheckTypes(IntPtr L, int begin, params Type[] types)
        {
            for (int i = 0; i < types.Length; i++)
            {
                if (!CheckType(L, types[i], begin + i)) return false;
            }
            return true;
        }

        static bool CheckType(IntPtr L, Type t, int idx)
        {
            LuaType lt = LuaState.Of(L).Type(idx);
            object o;
            if (t == typeof(string)) return lt == LuaType.String || lt == LuaType.Nil;
            if (t == typeof(bool)) return lt == LuaType.Boolean;
            if (t.IsPrimitive) return lt == LuaType.Number;
            if (t == typeof(LuaFunction)) return lt == LuaType.Function;
            if (t == typeof(LuaTable)) return lt == LuaType.Table;
            return lt == LuaType.Nil || (LuaState.Get(L).TryGetObject(idx, out o) && t.IsInstanceOfType(o));
        }
    }
}
