using LuaInterface;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A Lua state started and bound as LuaManager does, for running Lua code in a test.
/// </summary>
public static class Lua
{
    public static LuaState NewState()
    {
        LuaState lua = new LuaState();
        lua.Start();
        LuaBinder.Bind(lua);
        return lua;
    }
}

/// <summary>
/// The start with a Main.lua of the test's own, as LuaManager runs it from AppConst.LuaRoot.
/// </summary>
public static class Scripts
{
    public static LuaFramework.LuaManager Start(string mainLua)
    {
        string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString());
        System.IO.Directory.CreateDirectory(root);
        System.IO.File.WriteAllText(System.IO.Path.Combine(root, "Main.lua"), mainLua);
        string saved = LuaFramework.AppConst.LuaRoot;
        LuaFramework.AppConst.LuaRoot = root;
        try
        {
            return new UnityEngine.GameObject("LuaManager").AddComponent<LuaFramework.LuaManager>();
        }
        finally
        {
            LuaFramework.AppConst.LuaRoot = saved;
        }
    }
}
