// Stand-in for ToLua's runtime (LuaInterface.LuaState): a small working replacement over KeraLua,
// real Lua 5.4. It registers modules and classes, keeps C# objects pushed to Lua, and runs chunks.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        // A native Lua error raised inside a C# callback would jump over managed frames, so every
        // C# function is handed to Lua inside wrap(): a callback reports an error by returning the
        // sentinel and a message, and the closure raises it in Lua.
        const string Runtime = @"
local gc, tostr = ...
local sentinel = {}
local function wrap(f)
  return function(...)
    local r = table.pack(f(...))
    if r[1] == sentinel then error(r[2], 2) end
    return table.unpack(r, 1, r.n)
  end
end
local function index(o, k)
  local c = getmetatable(o)
  while c do
    local g = rawget(c, '.get')[k]
    if g then return g(o) end
    local v = rawget(c, k)
    if v ~= nil then return v end
    c = rawget(c, '.base')
  end
end
local function newindex(o, k, v)
  local c = getmetatable(o)
  while c do
    local s = rawget(c, '.set')[k]
    if s then return s(o, v) end
    c = rawget(c, '.base')
  end
  error('field or property ' .. tostring(k) .. ' does not exist', 2)
end
tostr = wrap(tostr)
local function newclass()
  return {['.get'] = {}, ['.set'] = {}, ['.cs'] = true, __index = index, __newindex = newindex, __gc = gc, __tostring = tostr}
end
return {sentinel = sentinel, wrap = wrap, newclass = newclass, ubox = setmetatable({}, {__mode = 'v'}), refs = {}}";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();

        internal readonly Lua lua;
        readonly List<KeraLua.LuaFunction> callbacks = new List<KeraLua.LuaFunction>();
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> objectIds = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly Dictionary<int, LuaBaseRef> refObjects = new Dictionary<int, LuaBaseRef>();
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly HashSet<Type> registered = new HashSet<Type>();
        int nextId = 1;
        int runtimeRef;
        int plainMetaRef;
        bool closed;

        public IntPtr L { get { return lua.Handle; } }

        public LuaState()
        {
            lua = new Lua(true) { Encoding = System.Text.Encoding.UTF8 };
            states[lua.Handle] = this;
        }

        public static LuaState Get(IntPtr L)
        {
            LuaState state;
            if (!states.TryGetValue(L, out state))
            {
                states.TryGetValue(Lua.FromIntPtr(L).MainThread.Handle, out state);
            }
            return state;
        }

        internal static Lua Of(IntPtr L)
        {
            LuaState state;
            return states.TryGetValue(L, out state) ? state.lua : Lua.FromIntPtr(L);
        }

        /// <summary>Installs the runtime that modules, classes and pushed objects rely on.</summary>
        public void Start()
        {
            lua.LoadString(Runtime, "tolua");
            lua.PushCFunction(Keep(Collect));
            lua.PushCFunction(Keep(ToLua.op_ToString));
            lua.Call(2, 1);
            runtimeRef = lua.Ref(LuaRegistry.Index);
            PushRuntime("newclass");
            lua.Call(0, 1);
            plainMetaRef = lua.Ref(LuaRegistry.Index);
        }

        KeraLua.LuaFunction Keep(LuaCSFunction fn)
        {
            KeraLua.LuaFunction f = new KeraLua.LuaFunction(fn);
            callbacks.Add(f);
            return f;
        }

        internal void PushRuntime(string field)
        {
            lua.RawGetInteger(LuaRegistry.Index, runtimeRef);
            lua.GetField(-1, field);
            lua.Remove(-2);
        }

        void PushWrapped(LuaCSFunction fn)
        {
            PushRuntime("wrap");
            lua.PushCFunction(Keep(fn));
            lua.Call(1, 1);
        }

        public void DoString(string chunk, string chunkName = "chunk")
        {
            Run(lua.LoadString(chunk, chunkName));
        }

        public void DoFile(string fileName)
        {
            Run(lua.LoadFile(fileName));
        }

        void Run(LuaStatus loaded)
        {
            int top = lua.GetTop() - 1;
            if (loaded != LuaStatus.OK || lua.PCall(0, 0, 0) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
        }

        /// <summary>A global, or a dotted path below the globals such as "a.b".</summary>
        public object this[string name]
        {
            get
            {
                int top = lua.GetTop();
                lua.PushGlobalTable();
                foreach (string part in name.Split('.'))
                {
                    if (lua.Type(-1) != LuaType.Table) { lua.SetTop(top); return null; }
                    lua.GetField(-1, part);
                }
                object o = ToLua.ToObject(L, -1);
                lua.SetTop(top);
                return o;
            }
            set
            {
                int top = lua.GetTop();
                int dot = name.LastIndexOf('.');
                lua.PushGlobalTable();
                if (dot > 0)
                {
                    foreach (string part in name.Substring(0, dot).Split('.')) lua.GetField(-1, part);
                }
                ToLua.Push(L, value);
                lua.SetField(-2, name.Substring(dot + 1));
                lua.SetTop(top);
            }
        }

        public LuaFunction GetFunction(string name)
        {
            return this[name] as LuaFunction;
        }

        public void BeginModule(string name)
        {
            if (name == null)
            {
                lua.PushGlobalTable();
                return;
            }
            if (lua.GetField(-1, name) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushCopy(-1);
                lua.SetField(-3, name);
            }
        }

        public void EndModule()
        {
            lua.Pop(1);
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            PushClass(t);
            if (baseType != null && baseType != typeof(object))
            {
                PushClass(baseType);
                lua.SetField(-2, ".base");
            }
            lua.PushCopy(-1);
            lua.SetField(-3, name ?? t.Name);
            registered.Add(t);
        }

        public void EndClass()
        {
            lua.Pop(1);
        }

        void PushClass(Type t)
        {
            int r;
            if (!classRefs.TryGetValue(t, out r))
            {
                PushRuntime("newclass");
                lua.Call(0, 1);
                r = classRefs[t] = lua.Ref(LuaRegistry.Index);
            }
            lua.RawGetInteger(LuaRegistry.Index, r);
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushWrapped(func);
            lua.SetField(-2, name);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            lua.GetField(-1, ".get");
            PushWrapped(get);
            lua.SetField(-2, name);
            lua.Pop(1);
            if (set != null)
            {
                lua.GetField(-1, ".set");
                PushWrapped(set);
                lua.SetField(-2, name);
                lua.Pop(1);
            }
        }

        internal void PushSentinel()
        {
            PushRuntime("sentinel");
        }

        /// <summary>Pushes o as a userdata holding a handle; the same object gives the same userdata while Lua holds it.</summary>
        internal void PushObject(object o)
        {
            int id;
            PushRuntime("ubox");
            if (objectIds.TryGetValue(o, out id))
            {
                if (lua.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(1);
            }
            id = nextId++;
            objects[id] = o;
            objectIds[o] = id;
            Marshal.WriteInt32(lua.NewUserData(sizeof(int)), id);
            PushMetaTable(o.GetType());
            lua.SetMetaTable(-2);
            lua.PushCopy(-1);
            lua.RawSetInteger(-3, id);
            lua.Remove(-2);
        }

        void PushMetaTable(Type t)
        {
            for (; t != null; t = t.BaseType)
            {
                if (registered.Contains(t))
                {
                    PushClass(t);
                    return;
                }
            }
            lua.RawGetInteger(LuaRegistry.Index, plainMetaRef);
        }

        internal bool TryGetObject(int index, out object o)
        {
            o = null;
            if (lua.Type(index) != LuaType.UserData || !lua.GetMetaTable(index)) return false;
            bool ours = lua.GetField(-1, ".cs") == LuaType.Boolean;
            lua.Pop(2);
            return ours && objects.TryGetValue(Marshal.ReadInt32(lua.ToUserData(index)), out o);
        }

        static int Collect(IntPtr L)
        {
            LuaState state = Get(L);
            int id = Marshal.ReadInt32(state.lua.ToUserData(1));
            object o;
            int current;
            if (state.objects.Remove(id, out o) && state.objectIds.TryGetValue(o, out current) && current == id)
            {
                state.objectIds.Remove(o);
            }
            return 0;
        }

        /// <summary>The LuaFunction or LuaTable for the value at index: one object per Lua value while it is referenced.</summary>
        internal T ToRef<T>(int index, Func<T> make) where T : LuaBaseRef
        {
            index = lua.AbsIndex(index);
            PushRuntime("refs");
            lua.PushCopy(index);
            if (lua.RawGet(-2) == LuaType.Number)
            {
                LuaBaseRef found = refObjects[(int)lua.ToInteger(-1)];
                lua.Pop(2);
                found.count++;
                return (T)found;
            }
            lua.Pop(1);
            lua.PushCopy(index);
            T r = make();
            r.luaState = this;
            r.reference = lua.Ref(LuaRegistry.Index);
            lua.PushCopy(index);
            lua.PushInteger(r.reference);
            lua.RawSet(-3);
            lua.Pop(1);
            refObjects[r.reference] = r;
            return r;
        }

        internal void Release(LuaBaseRef r)
        {
            if (closed || --r.count > 0 || !refObjects.Remove(r.reference)) return;
            PushRuntime("refs");
            lua.RawGetInteger(LuaRegistry.Index, r.reference);
            lua.PushNil();
            lua.RawSet(-3);
            lua.Pop(1);
            lua.Unref(LuaRegistry.Index, r.reference);
        }

        /// <summary>Releases a reference; this stand-in releases it at once.</summary>
        public void DelayDispose(LuaBaseRef r)
        {
            if (r != null) r.Dispose();
        }

        public void Dispose()
        {
            if (closed) return;
            IntPtr handle = lua.Handle;
            lua.Close();
            states.Remove(handle);
            closed = true;
        }
    }
}
