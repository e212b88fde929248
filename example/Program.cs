using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GameServer;
using LuaFramework;
using UnityEngine;

public static class Program
{
    static void Block(string title)
    {
        Console.WriteLine();
        Console.WriteLine("== " + title + " ==");
    }

    public static void Main()
    {
        Block("J8 LuaBinder.Bind (the start: LuaManager.Awake)");
        LuaManager lua = new GameObject("LuaManager").AddComponent<LuaManager>();
        lua.CallFunction("Main");
        lua.CallFunction("Jobs.Binder");

        Block("J9 DelegateFactory");
        Delegates(lua);

        Block("J10 CompressHelper from Lua");
        string root = Path.Combine(Path.GetTempPath(), "compress-example");
        Directory.CreateDirectory(Path.Combine(root, "data"));
        File.WriteAllText(Path.Combine(root, "readme.txt"), "the readme");
        File.WriteAllText(Path.Combine(root, "data", "level1.txt"), "level one");
        string zip = (string)lua.CallFunction("Jobs.Zip", root)[0];
        lua.CallFunction("Jobs.Unzip", root, zip, new MemoryStream(File.ReadAllBytes(zip)));

        Block("J11 GameStateMachine from Lua");
        lua.CallFunction("Jobs.StateMachine");

        Block("J12 SocketClient from Lua against the game-server stand-in");
        using (EchoServer server = new EchoServer())
        {
            AppConst.SocketPort = server.Port;
            foreach (bool ipv6 in new[] { false, true })
            {
                lua.CallFunction("Jobs.SocketSend", ipv6);
                Frames(lua, 5);
                lua.CallFunction("Jobs.SocketClose");
            }
        }
        Console.WriteLine("connect where nothing listens:");
        AppConst.SocketPort = FreePort();
        lua.CallFunction("Jobs.SocketRefused");

        Host.Send(lua, "OnDestroy");
    }

    /// <summary>
    /// Runs frames, as Unity's update would, until Lua has received count messages (at most two seconds).
    /// </summary>
    static void Frames(LuaManager lua, int count)
    {
        for (int frame = 0; frame < 200 && Convert.ToInt32(lua.CallFunction("Jobs.SocketUpdate")[0]) < count; frame++)
        {
            Thread.Sleep(10);
        }
    }

    static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// J9: Lua hands over delegates; the host invokes them as Unity's InputField or a listener would.
    /// </summary>
    static void Delegates(LuaManager lua)
    {
        object[] d = lua.CallFunction("Jobs.Delegates");
        UnityEngine.UI.InputField.OnValidateInput validate = (UnityEngine.UI.InputField.OnValidateInput)d[0];
        Console.WriteLine("InputField.OnValidateInput('ab', 2, 'c') -> '" + validate("ab", 2, 'c') + "'");
        ((LuaClickListener.VoidDelegate)d[1])(new GameObject("OkButton"), 0.5f, 1f);
        System.Action<bool, string[]> both = (System.Action<bool, string[]>)d[2];
        both += (System.Action<bool, string[]>)d[3];
        both(true, new[] { "a", "b" });
        both = (System.Action<bool, string[]>)DelegateFactory.RemoveDelegate(both, (Delegate)d[3]);
        Console.WriteLine("after RemoveDelegate of the second:");
        both(false, new string[0]);
    }
}
