using System;
using LuaFramework;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        GameObject go = new GameObject("Lua");
        LuaManager mgr = go.AddComponent<LuaManager>();
        object[] r = mgr.CallFunction("Main");
        ((UnityEngine.Events.UnityAction)r[0])();
    }
}
