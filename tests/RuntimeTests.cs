/*
 * Checks that C# errors raised inside Lua calls behave as ordinary Lua errors. Bad constructor
 * arguments are caught by pcall with a fixed message, after which the same state still builds a
 * machine. Argument type checks yield pcall-catchable messages, and an uncaught error leaves
 * DoString as a LuaException.
 */
using LuaInterface;
using Xunit;

public class RuntimeTests
{
    [Fact]
    public void WrapErrorIsACatchableLuaErrorAndTheStateStaysUsable()
    {
        using (LuaState lua = Lua.NewState())
        {
            // Both bad calls run under pcall, so the later New() and CreateSink calls in this same
            // chunk show the state still works after a raised error.
            lua.DoString(@"
                local New = LuaFramework.GameStateMachine.New
                ok1, err1 = pcall(New, 1)
                ok2, err2 = pcall(New, 'x')
                machine = New()
                created = machine:CreateSink('main')");
            Assert.Equal(false, lua["ok1"]);
            Assert.Equal(false, lua["ok2"]);
            Assert.Equal("invalid arguments to ctor method: LuaFramework.GameStateMachine.New", lua["err1"]);
            // A number and a string argument produce the same message.
            Assert.Equal(lua["err1"], lua["err2"]);
            Assert.IsType<LuaFramework.GameStateMachine>(lua["machine"]);
            Assert.Equal(true, lua["created"]);
        }
    }

    [Fact]
    public void ArgumentChecksAndLuaErrorsSurfaceAsExceptions()
    {
        using (LuaState lua = Lua.NewState())
        {
            // GetStateNameFromId gets m as an explicit self, so the string lands in the number
            // slot; UpdateNow gets a string as self, which fails the self type check.
            lua.DoString(@"
                local m = LuaFramework.GameStateMachine.New()
                ok, err = pcall(m.GetStateNameFromId, m, 'no number')
                ok2, err2 = pcall(m.UpdateNow, 'not the machine', 1)");
            Assert.Equal(false, lua["ok"]);
            Assert.Contains("number expected, got string", (string)lua["err"]);
            Assert.Contains("LuaFramework.GameStateMachine expected", (string)lua["err2"]);
            // Without pcall, the Lua error escapes DoString as a LuaException.
            LuaException e = Assert.Throws<LuaException>(() => lua.DoString("error('boom')"));
            Assert.Contains("boom", e.Message);
        }
    }
}
