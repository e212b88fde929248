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
