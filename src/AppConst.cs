using System;
using System.IO;

namespace LuaFramework
{
    /// <summary>
    /// Settings: where the game server is and where the Lua scripts are.
    /// </summary>
    public class AppConst
    {
        public static string SocketAddress = "localhost";
        public static int SocketPort = 0;
        public static string LuaRoot = Path.Combine(AppContext.BaseDirectory, "Lua");
    }
}
