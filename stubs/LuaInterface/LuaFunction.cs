// Stand-in for ToLua's LuaBaseRef, LuaFunction, LuaTable and LuaDelegate: registry references to
// Lua values, and calls into Lua functions.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        public int reference;
        internal LuaState luaState;
        internal int count = 1;

        public LuaState GetLuaState() { return luaState; }

        public virtual void Dispose()
        {
            luaState.Release(this);
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> tops = new Stack<int>();
        int result;

        Lua lua { get { return luaState.lua; } }

        public void BeginPCall()
        {
            tops.Push(lua.GetTop());
            lua.RawGetInteger(LuaRegistry.Index, reference);
        }

        public void Push(object o) { ToLua.Push(luaState.L, o); }
        public void PushValue(object o) { ToLua.PushObject(luaState.L, o); }
        public void PushObject(object o) { ToLua.PushObject(luaState.L, o); }

        /// <summary>Calls with the pushed arguments; a Lua error becomes a LuaException.</summary>
        public void PCall()
        {
            int top = tops.Peek();
            if (lua.PCall(lua.GetTop() - top - 1, -1, 0) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(tops.Pop());
                throw new LuaException(msg);
            }
            result = top + 1;
        }

        public double CheckNumber()
        {
            LuaDLL.Check(luaState.L, result, LuaType.Number);
            return lua.ToNumber(result++);
        }

        public bool CheckBoolean()
        {
            LuaDLL.Check(luaState.L, result, LuaType.Boolean);
            return lua.ToBoolean(result++);
        }

        public void EndPCall()
        {
            lua.SetTop(tops.Pop());
        }

        /// <summary>Calls with args and returns what the function returned.</summary>
        public object[] Call(params object[] args)
        {
            BeginPCall();
            foreach (object a in args) Push(a);
            PCall();
            object[] ret = new object[lua.GetTop() - result + 1];
            for (int i = 0; i < ret.Length; i++) ret[i] = ToLua.ToObject(luaState.L, result + i);
            EndPCall();
            return ret;
        }
    }

    public class LuaTable : LuaBaseRef
    {
        /// <summary>The table's function field name, or null.</summary>
        public LuaFunction GetLuaFunction(string name)
        {
            Lua lua = luaState.lua;
            lua.RawGetInteger(LuaRegistry.Index, reference);
            LuaFunction f = lua.GetField(-1, name) == LuaType.Function ? ToLua.CheckLuaFunction(luaState.L, -1) : null;
            lua.Pop(2);
            return f;
        }
    }

    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }
}
