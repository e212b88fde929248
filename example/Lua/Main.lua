function Main()
  print("lua main")
  print(LuaFramework.GameStateMachine, UnityEngine.UI.Image.Type, SocketClient)
  local ok, err = pcall(LuaFramework.GameStateMachine.New, 1)
  print(ok, err)
  ok, err = pcall(LuaFramework.GameStateMachine.New, 1)
  print(ok, err)
  local m = LuaFramework.GameStateMachine.New()
  print(m, m:CreateSink("main"), m:CreateSink(3))
  local s = m:CreateNormalState("idle", "main")
  print(s, s:GetName(), s.m_sink_id, s.m_compose_type)
  s.m_compose_type = s.m_compose_type
  local a = UnityEngine.Events.UnityAction(function() print("action!") end)
  print(a)
  return a
end
