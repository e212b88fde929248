using System.IO;
using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// The start: owns the Lua state, binds the wrapped types and runs Main.lua.
    /// </summary>
    public class LuaManager : Manager
    {
        public static LuaManager Instance;
        private LuaState lua;

        void Awake()
        {
            Instance = this;
            lua = new LuaState();
            lua.Start();
            LuaBinder.Bind(lua);
            lua.DoFile(Path.Combine(AppConst.LuaRoot, "Main.lua"));
        }

        /// <summary>
        /// Calls the Lua function of that (dotted) name with args and returns its results; null when there is no such function.
        /// </summary>
        public object[] CallFunction(string funcName, params object[] args)
        {
            LuaFunction func = lua.GetFunction(funcName);
            if (func == null)
            {
                return null;
            }
            object[] ret = func.Call(args);
            func.Dispose();
            return ret;
        }

        void OnDestroy()
        {
            if (Instance == this)
            {
                Instance = null;
            }
            lua.Dispose();
        }
    }
}
