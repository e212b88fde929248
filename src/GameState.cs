using System.Collections.Generic;
using LuaInterface;

namespace LuaFramework
{
    /// <summary>
    /// A state of a GameStateMachine on one sink, with its out-list, flags and one kind of callback.
    /// </summary>
    public class GameState
    {
        public ushort m_sink_id = GameStateMachine.NONE;
        public StateComposeType m_compose_type = StateComposeType.SCT_NORMAL;
        public List<uint> m_sub_state_id_list = new List<uint>();
        public uint m_cur_run_sub = GameStateMachine.NONE;
        public uint m_previous_sub = GameStateMachine.NONE;
        public uint m_parent_state_id = GameStateMachine.NONE;

        GameStateMachine m_machine;
        uint m_id;
        string m_name;
        List<uint> m_out_ids = new List<uint>();
        List<string> m_out_names = new List<string>();
        uint m_action_flag = 0xFFFFFFFF;
        bool m_lock = false;
        bool m_can_reenter = false;

        LuaFunction m_enter_func, m_execute_func, m_exit_func;
        LuaTable m_table;
        IGameStateListner m_listner;

        public GameState(GameStateMachine machine, uint id, string name)
        {
            m_machine = machine;
            m_id = id;
            m_name = name;
        }

        public uint GetId() { return m_id; }
        public string GetName() { return m_name; }
        public ushort GetSinkId() { return m_sink_id; }
        public StateComposeType GetComposeType() { return m_compose_type; }

        GameState RunningSub()
        {
            return m_compose_type == StateComposeType.SCT_COMPOSE ? m_machine.FindState(m_cur_run_sub) : null;
        }

        public void Enter()
        {
            if (m_enter_func != null) m_enter_func.Call(m_name);
            CallTable("Enter", m_name);
            if (m_listner != null) m_listner.OnStateEnter(this);
            m_machine.OnStateEnterNotify(this);
            GameState sub = RunningSub();
            if (sub != null) sub.Enter();
        }

        public void Excute(float dt)
        {
            if (m_execute_func != null) m_execute_func.Call(m_name, dt);
            CallTable("Excute", m_name, dt);
            if (m_listner != null) m_listner.OnStateUpdate(this, dt);
            GameState sub = RunningSub();
            if (sub != null) sub.Excute(dt);
        }

        public void Exit()
        {
            GameState sub = RunningSub();
            if (sub != null) sub.Exit();
            if (m_exit_func != null) m_exit_func.Call(m_name);
            CallTable("Exit", m_name);
            if (m_listner != null) m_listner.OnStateQuit(this);
            m_machine.OnStateLeaveNotify(this);
        }

        void CallTable(string method, params object[] args)
        {
            LuaFunction func = m_table != null ? m_table.GetLuaFunction(method) : null;
            if (func != null)
            {
                object[] all = new object[args.Length + 1];
                all[0] = m_table;
                args.CopyTo(all, 1);
                func.Call(all);
                func.Dispose();
            }
        }

        /// <summary>
        /// True when nothing runs (old is none or unknown), else when old is on this sink and lists this state as a way out.
        /// </summary>
        public bool CanChangeFromState(uint old)
        {
            GameState o = m_machine.FindState(old);
            if (o == null) return true;
            return o.m_sink_id == m_sink_id && (o.m_out_ids.Contains(m_id) || o.m_out_names.Contains(m_name));
        }

        public void AddOutStateId(uint id) { if (!m_out_ids.Contains(id)) m_out_ids.Add(id); }
        public void RemoveOutStateId(uint id) { m_out_ids.Remove(id); }
        public void AddOutStateName(string name) { if (!m_out_names.Contains(name)) m_out_names.Add(name); }
        public void RemoveOutStateName(string name) { m_out_names.Remove(name); }

        public void SetActionFlag(uint flag) { m_action_flag = flag; }

        public void SetSingleActionFlag(uint bits, bool set = true)
        {
            m_action_flag = set ? m_action_flag | bits : m_action_flag & ~bits;
        }

        public uint GetActionFlag()
        {
            GameState sub = RunningSub();
            return sub != null ? sub.GetActionFlag() : m_action_flag;
        }

        public bool IsStateLock()
        {
            if (m_compose_type != StateComposeType.SCT_COMPOSE) return m_lock;
            GameState sub = RunningSub();
            return sub != null && sub.IsStateLock();
        }

        public void SetIsStateLock(bool value) { m_lock = value; }

        public bool IsStateReEnter()
        {
            if (m_compose_type != StateComposeType.SCT_COMPOSE) return m_can_reenter;
            GameState sub = RunningSub();
            return sub == null || sub.IsStateReEnter();
        }

        public void SetStateCanReEnter(bool value) { m_can_reenter = value; }

        public void DestroyAllSubStates()
        {
            foreach (uint id in m_sub_state_id_list.ToArray())
            {
                m_machine.DestroyState(id);
            }
        }

        public void SetCallbackAsMultiFuctions(LuaFunction enter, LuaFunction execute, LuaFunction exit)
        {
            ReleaseCallback();
            m_enter_func = enter;
            m_execute_func = execute;
            m_exit_func = exit;
        }

        public void SetCallbackAsTable(LuaTable table)
        {
            ReleaseCallback();
            m_table = table;
        }

        public void SetCallbackAsCListner(IGameStateListner listner)
        {
            ReleaseCallback();
            m_listner = listner;
        }

        public IGameStateListner GetListner() { return m_listner; }

        void ReleaseCallback()
        {
            foreach (LuaBaseRef r in new LuaBaseRef[] { m_enter_func, m_execute_func, m_exit_func, m_table })
            {
                if (r != null) r.Dispose();
            }
            if (m_listner != null) m_listner.Free();
            m_enter_func = m_execute_func = m_exit_func = null;
            m_table = null;
            m_listner = null;
        }

        public void Dispose()
        {
            ReleaseCallback();
        }
    }
}
