using System;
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

        Block("J11 GameStateMachine from Lua");
        lua.CallFunction("Jobs.StateMachine");

        Host.Send(lua, "OnDestroy");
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
