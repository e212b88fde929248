using LuaInterface;

namespace LuaFramework
{
    public class Util
    {
        public static void ThrowLuaException(string error)
        {
            throw new LuaException(error);
        }

        /// <summary>
        /// Calls the Lua function module.func through the scene's LuaManager; null when there is none.
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            LuaManager luaMgr = LuaManager.Instance;
            if (luaMgr == null)
            {
                return null;
            }
            return luaMgr.CallFunction(module + "." + func, args);
        }
    }
}
