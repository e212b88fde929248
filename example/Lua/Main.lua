-- The game's Lua side for the example: Main is called by the host once the scene is built; each
-- Example.X function is called by the host when it exercises that part.
Example = {}

-- The components Lua drives, handed over by the host.
Scene = {}

function Main(postEffect, roleBloom, radar, button)
  Scene = {postEffect = postEffect, roleBloom = roleBloom, radar = radar, button = button}
  print("Main.lua: started with " .. tostring(postEffect) .. ", " .. tostring(roleBloom) .. ", " .. tostring(radar) .. ", " .. tostring(button))
end

-- The setters of the button's scale effect.
function Example.ButtonScale(press, normal)
  Scene.button:SetPressScale({x = press, y = press, z = press})
  Scene.button:SetNormalScale({x = normal, y = normal, z = normal})
end

-- The material properties, the visible blur, and a blurred screenshot handed back once.
function Example.ApplyPostEffect()
  Scene.postEffect:ApplyFXAAMaterialProperties()
  Scene.postEffect:ApplyBloomMaterialProperties()
  print("supported:", Scene.postEffect:GetSupported())
end

function Example.Blur(on)
  Scene.postEffect.render_blur_effect = on
end

Example.shots = 0
function Example.ScreenShot()
  Scene.postEffect:RenderBlurScreenShot(1, 4, function(shot)
    Example.shots = Example.shots + 1
    Example.shot = shot
    print("screenshot callback: " .. tostring(shot))
  end)
end

function Example.Shot()
  return Example.shot, Example.shots
end

-- A radar chart with that many sides, edges alternately 1 and 0.5.
function Example.Radar(sides)
  Scene.radar:SetVerticeLength(sides)
  for i = 1, sides do Scene.radar:SetEdgeSizes(i, i % 2 == 1 and 1 or 0.5) end
  Scene.radar:Fresh()
end

-- The bloom camera's data, and its release.
function Example.RoleBloom(camera, rt, changeShader)
  Scene.roleBloom:SetBloomCameraData(camera, rt, changeShader)
end

function Example.RoleBloomRelease()
  Scene.roleBloom:ReleaseTempRes()
end

function Example.Binder()
  for _, path in ipairs({"SocketClient", "UnityEngine.UI.Image.Type", "UnityEngine.Video.VideoPlayer.EventHandler",
      "Spine.Unity.SkeletonRenderer.InstructionDelegate", "LuaFramework.LuaClickListener.VoidDelegate",
      "TMPro.TMP_InputField.OnValidateInput", "System.Action_bool_strings", "UnityEngine.Events.UnityEvent_bool"}) do
    local v = _G
    for part in path:gmatch("[^.]+") do v = v and v[part] end
    print(path, type(v))
  end
end

function Example.Delegates()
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

function Example.StateMachine()
  local m = LuaFramework.GameStateMachine.New()
  m:CreateSink("body")
  m:CreateSink("weapon")
  local function enter(name) print("  enter " .. name) end
  local function execute(name, dt) print("  execute " .. name .. " dt=" .. dt) end
  local function exit(name) print("  exit " .. name) end
  local idle = m:CreateNormalState("idle", "body")
  local run = m:CreateNormalState("run", "body")
  idle:AddOutStateName("run")
  run:AddOutStateName("battle")
  idle:SetCallbackAsMultiFuctions(enter, execute, exit)
  run:SetCallbackAsMultiFuctions(enter, execute, exit)
  local battle = m:CreateComposeState("battle", "body")
  battle:SetCallbackAsTable({Enter = function(self, name) print("  table enter " .. name) end,
    Exit = function(self, name) print("  table exit " .. name) end})
  local attack = m:CreateSubState("attack", "body", "battle")
  local defend = m:CreateSubState("defend", "body", "battle")
  attack:SetCallbackAsMultiFuctions(enter, execute, exit)
  defend:SetCallbackAsMultiFuctions(enter, execute, exit)
  attack:AddOutStateName("defend")
  m:SetListener(function(name) print("  listener: entered " .. name) end, function(name) print("  listener: left " .. name) end)

  print("idle:", m:ChangeState("idle"))
  m:UpdateNow(0.5)
  print("idle -> battle (idle does not allow it):", m:ChangeState("battle"))
  print("idle -> run:", m:ChangeState("run"))
  print("run -> attack (enters battle with attack):", m:ChangeState("attack"))
  print("in battle, in attack:", m:IsInState("battle"), m:IsInState("attack"), "running sub:", battle.m_cur_run_sub == attack:GetId())
  m:UpdateNow(0.25)
  print("attack -> defend:", m:ChangeState("defend"))
  print("body runs:", m:GetSinkRunState("body"))

  local aim = m:CreateNormalState("aim", "weapon")
  local fire = m:CreateNormalState("fire", "weapon")
  aim:SetCallbackAsMultiFuctions(enter, execute, exit)
  fire:SetCallbackAsMultiFuctions(enter, execute, exit)
  aim:AddOutStateName("fire")
  aim:SetSingleActionFlag(4, false)
  print("aim:", m:ChangeState("aim"), string.format("action flag %08X", m:GetCurActionFlag()))
  aim:SetIsStateLock(true)
  print("aim locked -> fire:", m:ChangeState("fire"), "with ignore-lock:", m:ChangeState("fire", true))
  print("fire again (not re-enterable):", m:ChangeState("fire"))
  fire:SetStateCanReEnter(true)
  print("fire again (re-enterable):", m:ChangeState("fire"))

  print("sub of a normal state:", m:CreateSubState("reload", "weapon", "fire"))
  m:DestroyState("battle")
  print("battle destroyed:", m:FindState("battle"), m:FindState("attack"), "body runs: '" .. m:GetSinkRunState("body") .. "'")
  m:Dispose()
end

-- The network module SocketClient reports to: 101 connected, 102 failure, 103 closed by the
-- server, 104 a message.
Network = {received = {}}

function Network.OnSocket(code, buffer)
  if code == 104 then
    local text = buffer:ReadString()
    Network.received[#Network.received + 1] = text
    print("  104 received: " .. text)
  else
    print("  " .. code .. ({[101] = " connected", [102] = " connect or read/write failure", [103] = " closed by the server"})[code])
  end
end

local function message(text)
  local buffer = LuaFramework.ByteBuffer.New()
  buffer:WriteString(text)
  return buffer
end

-- Connects to the server AppConst names and sends two messages one by one and three in a batch.
function Example.SocketSend(ipv6)
  Network.received = {}
  Network.client = SocketClient.New()
  local client = Network.client
  client:OnRegister()
  client:SetIpv6State(ipv6)
  client:SendConnect()
  print("connected to " .. client.connect_network_ip .. ":", client:CanOperate())
  client:SendMessage(message("hello"))
  client:SendMessage(message("héllo 世界"))
  client.multipltFmtMode = true
  for i = 1, 3 do client:SendMessage(message("batch " .. i)) end
end

-- Called by the host each frame: lets the client hand over what arrived; returns how many messages came back.
function Example.SocketUpdate()
  Network.client:Update()
  return #Network.received
end

function Example.SocketClose()
  Network.client:OnClose()
  print("closed:", not Network.client:CanOperate())
end

-- A connect to a port where nothing listens: reported to Network.OnSocket as 102.
function Example.SocketRefused()
  local client = SocketClient.New()
  client:OnRegister()
  client:SendConnect()
  client:Update()
end

local function readAll(path, mode)
  local f = assert(io.open(path, mode or "r"))
  local text = f:read("a")
  f:close()
  return text
end

-- Zips the two files the host wrote under root (one in a sub-folder); returns the zip's path.
function Example.Zip(root)
  local zip = root .. "/files.zip"
  LuaFramework.CompressHelper.Compress(zip, {root .. "/readme.txt", root .. "/data/level1.txt"}, root, 9)
  print("zipped into " .. zip)
  local ok, err = pcall(LuaFramework.CompressHelper.Compress, root .. "/bad.zip", {root .. "/missing.txt"}, root, 9)
  print("zipping a missing file:", ok, err)
  return zip
end

-- Unpacks the zip from the file, from its bytes read here as a string, and from the host's stream.
function Example.Unzip(root, zip, stream)
  LuaFramework.CompressHelper.DeCompressFromFile(root .. "/from_file", zip)
  LuaFramework.CompressHelper.DeCompressFromByte(root .. "/from_bytes", readAll(zip, "rb"))
  LuaFramework.CompressHelper.DeCompress(root .. "/from_stream", stream)
  for _, dir in ipairs({"from_file", "from_bytes", "from_stream"}) do
    print(dir .. ": readme.txt = " .. readAll(root .. "/" .. dir .. "/readme.txt") .. ", data/level1.txt = " .. readAll(root .. "/" .. dir .. "/data/level1.txt"))
  end
end
