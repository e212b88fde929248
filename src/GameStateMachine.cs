using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// States on up to 16 sinks, parallel tracks with at most one running state each. Sinks are ids
    /// 0..15 and states 0..63; NONE (65535) means no state or no sink.
    /// </summary>
    public class GameStateMachine
    {
        public const ushort NONE = ushort.MaxValue;
        const int MAX_SINK = 16;
        const int MAX_STATE = 64;

        class Sink
        {
            public string name;
            public uint cur = NONE;
            public uint prev = NONE;
        }

        /// <summary>
        /// The machine-wide listener SetListener makes: it hands the state's name to Lua on enter and leave.
        /// </summary>
        class LuaListener : IGameStateListner
        {
            public LuaFunction enter, leave;
            public void OnStateEnter(GameState state) { enter.Call(state.GetName()); }
            public void OnStateUpdate(GameState state, float dt) { }
            public void OnStateQuit(GameState state) { leave.Call(state.GetName()); }

            public void Free()
            {
                enter.Dispose();
                leave.Dispose();
            }
        }

        Sink[] m_sinks = new Sink[MAX_SINK];
        GameState[] m_states = new GameState[MAX_STATE];
        IGameStateListner m_listener;

        public GameState FindState(uint id)
        {
            return id < MAX_STATE ? m_states[id] : null;
        }

        public GameState FindState(string name)
        {
            return FindState(GetStateIdFromName(name));
        }

        Sink FindSink(ushort id)
        {
            return id < MAX_SINK ? m_sinks[id] : null;
        }

        public bool CreateSink(ushort id)
        {
            return AddSink(id, "_def_sink_" + id);
        }

        public bool CreateSink(string name)
        {
            return AddSink((ushort)System.Array.IndexOf(m_sinks, null), name);
        }

        bool AddSink(ushort id, string name)
        {
            if (id >= MAX_SINK || m_sinks[id] != null || GetSinkIdFromName(name) != NONE) return false;
            m_sinks[id] = new Sink { name = name };
            return true;
        }

        public GameState CreateNormalState(uint id, ushort sinkId)
        {
            return AddState(id, "_def_state_" + id, sinkId, StateComposeType.SCT_NORMAL, NONE);
        }

        public GameState CreateNormalState(string name, string sinkName)
        {
            return AddState(FreeStateId(), name, GetSinkIdFromName(sinkName), StateComposeType.SCT_NORMAL, NONE);
        }

        public GameState CreateComposeState(uint id, ushort sinkId)
        {
            return AddState(id, "_def_state_" + id, sinkId, StateComposeType.SCT_COMPOSE, NONE);
        }

        public GameState CreateComposeState(string name, string sinkName)
        {
            return AddState(FreeStateId(), name, GetSinkIdFromName(sinkName), StateComposeType.SCT_COMPOSE, NONE);
        }

        public GameState CreateSubState(uint id, ushort sinkId, uint parentId)
        {
            return AddState(id, "_def_state_" + id, sinkId, StateComposeType.SCT_SUB, parentId);
        }

        public GameState CreateSubState(string name, string sinkName, string parentName)
        {
            return AddState(FreeStateId(), name, GetSinkIdFromName(sinkName), StateComposeType.SCT_SUB, GetStateIdFromName(parentName));
        }

        uint FreeStateId()
        {
            int i = System.Array.IndexOf(m_states, null);
            return i < 0 ? NONE : (uint)i;
        }

        GameState AddState(uint id, string name, ushort sinkId, StateComposeType type, uint parentId)
        {
            if (id >= MAX_STATE || m_states[id] != null || FindSink(sinkId) == null || GetStateIdFromName(name) != NONE)
            {
                return null;
            }
            GameState parent = FindState(parentId);
            if (type == StateComposeType.SCT_SUB && (parent == null || parent.m_compose_type != StateComposeType.SCT_COMPOSE || parent.m_sink_id != sinkId))
            {
                return null;
            }
            GameState state = new GameState(this, id, name);
            state.m_sink_id = sinkId;
            state.m_compose_type = type;
            if (parent != null)
            {
                state.m_parent_state_id = parentId;
                parent.m_sub_state_id_list.Add(id);
            }
            m_states[id] = state;
            return state;
        }

        public bool ChangeState(uint id, bool ignoreLock = false)
        {
            return Change(id, ignoreLock, false, true);
        }

        public bool ChangeState(string name, bool ignoreLock = false)
        {
            return ChangeState(GetStateIdFromName(name), ignoreLock);
        }

        public bool ChangeStateForce(uint id)
        {
            return Change(id, true, true, true);
        }

        public bool ChangeStateForce(string name)
        {
            return ChangeStateForce(GetStateIdFromName(name));
        }

        public bool ChangeStateTest(uint id, bool ignoreLock = false)
        {
            return Change(id, ignoreLock, false, false);
        }

        public bool ChangeStateTest(string name, bool ignoreLock = false)
        {
            return ChangeStateTest(GetStateIdFromName(name), ignoreLock);
        }

        /// <summary>
        /// force skips the lock and out-list checks; apply false only answers whether the change may happen.
        /// </summary>
        bool Change(uint id, bool ignoreLock, bool force, bool apply)
        {
            GameState target = FindState(id);
            if (target == null) return false;
            if (IsInState(id))
            {
                if (!target.IsStateReEnter()) return false;
                if (apply)
                {
                    target.Exit();
                    target.Enter();
                }
                return true;
            }
            Sink sink = m_sinks[target.m_sink_id];
            GameState cur = FindState(sink.cur);
            if (!ignoreLock && cur != null && cur.IsStateLock()) return false;

            if (target.m_compose_type == StateComposeType.SCT_SUB)
            {
                GameState parent = FindState(target.m_parent_state_id);
                bool parentRuns = sink.cur == parent.GetId();
                if (!force && !(parentRuns ? target.CanChangeFromState(parent.m_cur_run_sub) : parent.CanChangeFromState(sink.cur))) return false;
                if (!apply) return true;
                GameState oldSub = parentRuns ? FindState(parent.m_cur_run_sub) : null;
                parent.m_previous_sub = parent.m_cur_run_sub;
                parent.m_cur_run_sub = id;
                if (parentRuns)
                {
                    if (oldSub != null) oldSub.Exit();
                    target.Enter();
                    return true;
                }
                target = parent;
            }
            else if (!force && !target.CanChangeFromState(sink.cur))
            {
                return false;
            }
            if (!apply) return true;
            sink.prev = sink.cur;
            sink.cur = target.GetId();
            if (cur != null) cur.Exit();
            target.Enter();
            return true;
        }

        public bool IsInState(uint id)
        {
            GameState state = FindState(id);
            if (state == null) return false;
            if (state.m_compose_type == StateComposeType.SCT_SUB)
            {
                GameState parent = FindState(state.m_parent_state_id);
                return m_sinks[state.m_sink_id].cur == parent.GetId() && parent.m_cur_run_sub == id;
            }
            return m_sinks[state.m_sink_id].cur == id;
        }

        public bool IsInState(string name)
        {
            return IsInState(GetStateIdFromName(name));
        }

        public void SinkToNullState(ushort sinkId)
        {
            Sink sink = FindSink(sinkId);
            if (sink == null) return;
            GameState cur = FindState(sink.cur);
            if (cur != null) cur.Exit();
            sink.prev = sink.cur;
            sink.cur = NONE;
        }

        public void SinkToNullState(string name)
        {
            SinkToNullState(GetSinkIdFromName(name));
        }

        /// <summary>
        /// A running state exits first; its sink or parent forgets it, a compose state takes its subs with it, and the id is free again.
        /// </summary>
        public void DestroyState(uint id)
        {
            GameState state = FindState(id);
            if (state == null) return;
            if (IsInState(id)) state.Exit();
            GameState parent = FindState(state.m_parent_state_id);
            if (parent != null)
            {
                parent.m_sub_state_id_list.Remove(id);
                if (parent.m_cur_run_sub == id) parent.m_cur_run_sub = NONE;
                if (parent.m_previous_sub == id) parent.m_previous_sub = NONE;
            }
            else
            {
                Sink sink = m_sinks[state.m_sink_id];
                if (sink.cur == id) sink.cur = NONE;
                if (sink.prev == id) sink.prev = NONE;
            }
            state.DestroyAllSubStates();
            state.Dispose();
            m_states[id] = null;
        }

        public void DestroyState(string name)
        {
            DestroyState(GetStateIdFromName(name));
        }

        public void UpdateNow(float dt)
        {
            foreach (Sink sink in m_sinks)
            {
                GameState cur = sink != null ? FindState(sink.cur) : null;
                if (cur != null) cur.Excute(dt);
            }
        }

        /// <summary>
        /// The AND of the running states' action flags over all sinks; 0xFFFFFFFF when none runs.
        /// </summary>
        public uint GetCurActionFlag()
        {
            uint flag = 0xFFFFFFFF;
            foreach (Sink sink in m_sinks)
            {
                GameState cur = sink != null ? FindState(sink.cur) : null;
                if (cur != null) flag &= cur.GetActionFlag();
            }
            return flag;
        }

        public uint GetSinkRunState(ushort sinkId)
        {
            Sink sink = FindSink(sinkId);
            return sink != null ? sink.cur : NONE;
        }

        public string GetSinkRunState(string sinkName)
        {
            return GetStateNameFromId(GetSinkRunState(GetSinkIdFromName(sinkName)));
        }

        public string GetStateNameFromId(uint id)
        {
            GameState state = FindState(id);
            return state != null ? state.GetName() : "";
        }

        public uint GetStateIdFromName(string name)
        {
            foreach (GameState state in m_states)
            {
                if (state != null && state.GetName() == name) return state.GetId();
            }
            return NONE;
        }

        public string GetSinkNameFromId(ushort id)
        {
            Sink sink = FindSink(id);
            return sink != null ? sink.name : "";
        }

        public ushort GetSinkIdFromName(string name)
        {
            for (ushort i = 0; i < MAX_SINK; i++)
            {
                if (m_sinks[i] != null && m_sinks[i].name == name) return i;
            }
            return NONE;
        }

        public void SetListener(LuaFunction enter, LuaFunction leave)
        {
            if (m_listener != null) m_listener.Free();
            m_listener = new LuaListener { enter = enter, leave = leave };
        }

        public void OnStateEnterNotify(GameState state)
        {
            if (m_listener != null) m_listener.OnStateEnter(state);
        }

        public void OnStateLeaveNotify(GameState state)
        {
            if (m_listener != null) m_listener.OnStateQuit(state);
        }

        public void Dispose()
        {
            foreach (GameState state in m_states)
            {
                if (state != null) state.Dispose();
            }
            m_states = new GameState[MAX_STATE];
            if (m_listener != null) m_listener.Free();
            m_listener = null;
        }
    }
}
