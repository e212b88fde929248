/*
 * Checks the delegate constructors that the bindings expose to Lua. Calling a delegate type with a
 * Lua function yields a typed C# delegate that runs it. A table given as a second argument is
 * passed to the function as its first parameter, and char parameters and returns convert through
 * Lua numbers. The later tests check argument errors, the error for a type missing from
 * DelegateFactory.dict, and DelegateFactory.RemoveDelegate removing entries from a multicast chain
 * by delegate or by Lua function.
 */
using System;
using LuaInterface;
using UnityEngine.Events;
using Xunit;

public class DelegateTests
{
    [Fact]
    public void LuaFunctionBecomesATypedDelegateWithSelfFirst()
    {
        using (LuaState lua = Lua.NewState())
        {
            lua.DoString(@"
                calls = {}
                panel = {name = 'panel'}
                plain = UnityEngine.Events.UnityAction_string(function(s) calls[#calls + 1] = s end)
                bound = System.Action_string_UnityEngine_LogType(function(self, s, t) calls[#calls + 1] = self.name .. ':' .. s .. ':' .. tostring(t) end, panel)
                validate = TMPro.TMP_InputField.OnValidateInput(function(text, i, c) return c + i end)");
            ((UnityAction<string>)lua["plain"])("one");
            ((Action<string, UnityEngine.LogType>)lua["bound"])("two", UnityEngine.LogType.Warning);
            // 'a' reaches Lua as a number; adding the index 2 and converting back gives 'c'.
            Assert.Equal('c', ((TMPro.TMP_InputField.OnValidateInput)lua["validate"])("", 2, 'a'));
            lua.DoString("result = calls[1] .. '|' .. calls[2]");
            // "panel:two:Warning" shows the bound table arriving as self and the LogType enum
            // printing by name through tostring.
            Assert.Equal("one|panel:two:Warning", lua["result"]);
        }
    }

    [Fact]
    public void FactoryArgumentsAreCheckedAndAnUnregisteredTypeIsALuaError()
    {
        using (LuaState lua = Lua.NewState())
        {
            try
            {
                // Removing the UnityAction entry makes that type unregistered for this state only.
                DelegateFactory.dict.Remove(typeof(UnityAction));
                lua.DoString(@"
                    ok1, err1 = pcall(UnityEngine.Events.UnityAction, function() end)
                    ok2, err2 = pcall(System.Action, 'not a function')
                    ok3, err3 = pcall(System.Action, function() end, 'not a table')");
            }
            finally
            {
                // Register runs in finally so the full delegate table is back for other tests even
                // if DoString throws.
                DelegateFactory.Register();
            }
            Assert.Equal(false, lua["ok1"]);
            Assert.Equal("Delegate UnityEngine.Events.UnityAction not register", lua["err1"]);
            Assert.Equal(false, lua["ok2"]);
            Assert.Contains("function expected", (string)lua["err2"]);
            Assert.Equal(false, lua["ok3"]);
            Assert.Contains("table expected", (string)lua["err3"]);
        }
    }

    [Fact]
    public void RemoveDelegateTakesTheMatchingEntryOutOfTheChain()
    {
        using (LuaState lua = Lua.NewState())
        {
            lua.DoString(@"
                log = ''
                function a() log = log .. 'a' end
                function b() log = log .. 'b' end
                da = System.Action(a)
                db = System.Action(b, {})
                dc = System.Action(a)");
            // The chain runs a, b, a in that order; db is bound to an empty table, and da and dc
            // wrap the same function.
            Action chain = (Action)lua["da"] + (Action)lua["db"] + (Action)lua["dc"];
            // Removing the db delegate leaves a, a, so this call adds "aa" to the log.
            chain = (Action)DelegateFactory.RemoveDelegate(chain, (Delegate)lua["db"]);
            chain();
            // Removing by the LuaFunction a takes out one wrapper of a, so the next call adds a
            // single "a", giving "aaa" in total.
            chain = (Action)DelegateFactory.RemoveDelegate(chain, (LuaFunction)lua["a"]);
            chain();
            Assert.Equal("aaa", lua["log"]);
            Assert.Single(chain.GetInvocationList());
        }
    }
}
