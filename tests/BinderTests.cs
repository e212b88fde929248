/*
 * Checks that adding a LuaManager component to a new GameObject registers the Lua bindings,
 * publishes itself as LuaManager.Instance and makes Example.Binder callable, and that sending
 * OnDestroy undoes all of that. A second test checks that a freshly bound LuaState exposes each
 * listed C# type as a table and each listed delegate type as a function at its full dotted module
 * path, and nothing under the bare class name.
 */
using System;
using System.IO;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

public class BinderTests
{
    [Fact]
    public void StartBindsAndRunsMainLua()
    {
        // Console output is captured because the registration timing line is written there while
        // AddComponent runs.
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        LuaManager lua;
        try
        {
            lua = new GameObject("LuaManager").AddComponent<LuaManager>();
        }
        finally
        {
            // Restored in finally so that a throwing AddComponent cannot leave Console redirected
            // for later tests.
            Console.SetOut(console);
        }
        Assert.Contains("Register lua type cost time: ", output.ToString());
        Assert.Same(lua, LuaManager.Instance);
        // A non-null result from Util.CallMethod is the sign that the Lua side is running; after
        // OnDestroy the same call gives null.
        Assert.NotNull(Util.CallMethod("Example", "Binder"));
        // Host.Send calls the engine message method by name, as the engine would at teardown.
        Host.Send(lua, "OnDestroy");
        Assert.Null(LuaManager.Instance);
        Assert.Null(Util.CallMethod("Example", "Binder"));
    }

    [Fact]
    public void EveryNameSitsAtItsModulePathAndModulesAreBalanced()
    {
        using (LuaState lua = Lua.NewState())
        {
            Assert.Equal(0, LuaDLL.lua_gettop(lua.L));
            // kind walks the dotted path from _G one segment at a time, and `v and v[part]` stops
            // at nil. A missing segment gives "nil" instead of a Lua error; for example
            // "UnityEngine.UI.Image" goes through _G.UnityEngine, then .UI, then .Image.
            lua.DoString(@"
                function kind(path)
                  local v = _G
                  for part in path:gmatch('[^.]+') do v = v and v[part] end
                  return type(v)
                end");
            LuaFunction kind = lua.GetFunction("kind");
            foreach (string path in new[] { "SocketClient", "TextSpacing", "Debugger", "UnityEngine.UI.Image", "UnityEngine.UI.Image.Type",
                "UnityEngine.UI.Slider.SliderEvent", "UnityEngine.SceneManagement.SceneManager", "UnityEngine.ParticleSystem.MainModule",
                "UnityEngine.Events.UnityEvent_UnityEngine_Vector2", "LuaFramework.GameState", "LuaFramework.LuaClickListener",
                "Spine.Unity.SkeletonAnimation", "System.DateTime", "UnityStandardAssets.ImageEffects.PostEffectsBase", "TMPro.TMP_Text" })
            {
                Assert.Equal("table", kind.Call(path)[0]);
            }
            foreach (string path in new[] { "UnityEngine.Video.VideoPlayer.EventHandler", "Spine.Unity.SkeletonRenderer.InstructionDelegate",
                "Spine.Unity.UpdateBonesDelegate", "LuaFramework.LuaClickListener.VoidDelegate", "TMPro.TMP_InputField.OnValidateInput",
                "UnityEngine.UI.InputField.OnValidateInput", "System.Action_bool_strings", "UnityEngine.Font.FontTextureRebuildCallback",
                "UnityEngine.Events.UnityAction_UnityEngine_SceneManagement_Scene_UnityEngine_SceneManagement_LoadSceneMode" })
            {
                // Delegate types, including nested ones such as LuaClickListener.VoidDelegate, are
                // exposed as callable constructors, not as tables.
                Assert.Equal("function", kind.Call(path)[0]);
            }
            // Types exist only at their namespace path, so a bare global with the class name is
            // nil.
            Assert.Equal("nil", kind.Call("Image")[0]);
        }
    }
}
