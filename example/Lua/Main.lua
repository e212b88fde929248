-- The game's Lua side for the example: Main is called by the host once the scene is built; each
-- Jobs.X function is called by the host at the point where the job's turn comes.
Jobs = {}

function Main()
  print("Main.lua: started")
end

function Jobs.Binder()
  for _, path in ipairs({"SocketClient", "UnityEngine.UI.Image.Type", "UnityEngine.Video.VideoPlayer.EventHandler",
      "Spine.Unity.SkeletonRenderer.InstructionDelegate", "LuaFramework.LuaClickListener.VoidDelegate",
      "TMPro.TMP_InputField.OnValidateInput", "System.Action_bool_strings", "UnityEngine.Events.UnityEvent_bool"}) do
    local v = _G
    for part in path:gmatch("[^.]+") do v = v and v[part] end
    print(path, type(v))
  end
end

function Jobs.Delegates()
  local upper = UnityEngine.UI.InputField.OnValidateInput(function(text, index, c)
    print("validate", text, index, utf8.char(c))
    return string.byte(string.upper(utf8.char(c)))
  end)
  local panel = {name = "LoginPanel"}
  local click = LuaFramework.LuaClickListener.VoidDelegate(function(self, go, delta, pressure)
    print("click on " .. tostring(go) .. " for " .. self.name, delta, pressure)
  end, panel)
  local first = System.Action_bool_strings(function(ok, list) print("first", ok, list) end)
  local second = System.Action_bool_strings(function(ok, list) print("second", ok, list) end)
  local ok, err = pcall(System.Action, 42)
  print("System.Action(42):", ok, err)
  ok, err = pcall(System.Action, print, 42)
  print("System.Action(print, 42):", ok, err)
  return upper, click, first, second
end
