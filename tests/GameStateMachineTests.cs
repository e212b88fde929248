/*
 * Tests GameStateMachine. Sinks each run one state at a time, and states are created in a sink by
 * name or by numeric id. Out-lists gate ChangeState, and locks, re-entry, compose states with
 * sub-states and action flags change what a transition may do. Callbacks can be a C#
 * IGameStateListner, separate Lua functions or a Lua table, and the machine also has a listener of
 * its own. Recorder appends to one shared list, so a test can assert the exact order of enter,
 * update, quit and free across all states.
 */
using System.Collections.Generic;
using LuaFramework;
using LuaInterface;
using Xunit;

public class GameStateMachineTests
{
    /// <summary>Records what a state hears, as "enter:name", "update:name", "quit:name", "free".</summary>
    class Recorder : IGameStateListner
    {
        public List<string> log;
        public Recorder(List<string> log) { this.log = log; }
        public void OnStateEnter(GameState state) { log.Add("enter:" + state.GetName()); }
        public void OnStateUpdate(GameState state, float dt) { log.Add("update:" + state.GetName()); }
        public void OnStateQuit(GameState state) { log.Add("quit:" + state.GetName()); }
        public void Free() { log.Add("free"); }
    }

    /// <summary>
    /// Builds one sink named "body" holding normal states created in the order given, all sharing
    /// one Recorder log.
    /// </summary>
    static GameStateMachine Machine(List<string> log, params string[] names)
    {
        GameStateMachine m = new GameStateMachine();
        m.CreateSink("body");
        foreach (string name in names)
        {
            m.CreateNormalState(name, "body").SetCallbackAsCListner(new Recorder(log));
        }
        return m;
    }

    [Fact]
    public void StatesChangeFromLuaWithCallbacks()
    {
        using (LuaState lua = Lua.NewState())
        {
            lua.DoString(@"
                log = {}
                local m = LuaFramework.GameStateMachine.New()
                m:CreateSink('body')
                local idle = m:CreateNormalState('idle', 'body')
                local run = m:CreateNormalState('run', 'body')
                idle:AddOutStateName('run')
                local function rec(what) return function(name, dt) log[#log + 1] = what .. ' ' .. name .. (dt and (' ' .. dt) or '') end end
                idle:SetCallbackAsMultiFuctions(rec('enter'), rec('execute'), rec('exit'))
                run:SetCallbackAsTable({Enter = function(self, name) log[#log + 1] = 'table enter ' .. name end})
                local results = {m:ChangeState('idle'), m:ChangeState(run:GetId()), m:ChangeState('idle')}
                m:UpdateNow(0.5)
                log[#log + 1] = tostring(results[1]) .. tostring(results[2]) .. tostring(results[3]) .. ' ' .. m:GetSinkRunState('body')
                result = table.concat(log, ',')");
            // Trace: ChangeState('idle') logs "enter idle". The change to run by id is allowed by
            // idle's out-list, so it logs "exit idle" and then the table's Enter. A change back to
            // idle fails because run has no out-list entry. UpdateNow(0.5) adds nothing to the
            // log, and the sink ends in run.
            Assert.Equal("enter idle,exit idle,table enter run,truetruefalse run", lua["result"]);
        }
    }

    [Fact]
    public void CreationRules()
    {
        GameStateMachine m = new GameStateMachine();
        Assert.True(m.CreateSink(2));
        // A sink id can be created only once, and id 16 is refused.
        Assert.False(m.CreateSink(2));
        Assert.False(m.CreateSink(16));
        Assert.True(m.CreateSink("weapon"));
        // The named sink takes id 0, the lowest one still free, while the unnamed sink 2 gets a
        // generated "_def_sink_2" name.
        Assert.Equal(0, m.GetSinkIdFromName("weapon"));
        Assert.Equal("_def_sink_2", m.GetSinkNameFromId(2));
        // State id 64 is refused, as is any state in sink 5, which was never created.
        Assert.Null(m.CreateNormalState(64, 2));
        Assert.Null(m.CreateNormalState(1, 5));
        Assert.NotNull(m.CreateNormalState(1, 2));
        Assert.Null(m.CreateNormalState(1, 2));
        // Id 1 is already taken, so the compose state takes 0 and the next normal state takes 2.
        Assert.Equal(0u, m.CreateComposeState("battle", "weapon").GetId());
        Assert.Equal(2u, m.CreateNormalState("idle", "weapon").GetId());
        // idle is a normal state, so it cannot be a parent; a sub-state of battle asked for in
        // sink 2 is refused as well.
        Assert.Null(m.CreateSubState("bad", "weapon", "idle"));
        Assert.Null(m.CreateSubState(5, 2, 0));
        GameState sub = m.CreateSubState("attack", "weapon", "battle");
        Assert.Equal(StateComposeType.SCT_SUB, sub.GetComposeType());
        Assert.Equal(new List<uint> { sub.GetId() }, m.FindState("battle").m_sub_state_id_list);
        Assert.Equal("_def_state_1", m.GetStateNameFromId(1));
        // Unknown lookups return "" for names and 65535 for ids.
        Assert.Equal("", m.GetStateNameFromId(40));
        Assert.Equal(65535u, m.GetStateIdFromName("nothing"));
        Assert.Equal(65535, m.GetSinkIdFromName("nothing"));
        Assert.Equal("", m.GetSinkNameFromId(9));
    }

    [Fact]
    public void TransitionsFollowTheOutListsUnlessForced()
    {
        List<string> log = new List<string>();
        GameStateMachine m = Machine(log, "idle", "run", "jump");
        m.FindState("idle").AddOutStateId(m.GetStateIdFromName("run"));
        m.FindState("run").AddOutStateName("jump");
        Assert.False(m.ChangeState("nothing"));
        Assert.True(m.ChangeState("idle"));
        // jump is not in idle's out-list, so the change is refused.
        Assert.False(m.ChangeState("jump"));
        // ChangeStateTest only checks; the sink stays in idle.
        Assert.True(m.ChangeStateTest("run"));
        Assert.True(m.IsInState("idle"));
        Assert.True(m.ChangeState("run"));
        m.FindState("run").RemoveOutStateName("jump");
        Assert.False(m.ChangeStateTest("jump"));
        // ChangeStateForce ignores the out-list that the change test just refused.
        Assert.True(m.ChangeStateForce("jump"));
        Assert.Equal("jump", m.GetSinkRunState("body"));
        // Leaving the sink empty quits jump, and 65535 then marks that no state is running.
        m.SinkToNullState("body");
        Assert.Equal(65535u, m.GetSinkRunState(0));
        // From an empty sink, any state can be entered.
        Assert.True(m.ChangeState("idle"));
        Assert.Equal(new[] { "enter:idle", "quit:idle", "enter:run", "quit:run", "enter:jump", "quit:jump", "enter:idle" }, log);
    }

    [Fact]
    public void LockAndReEnter()
    {
        List<string> log = new List<string>();
        GameStateMachine m = Machine(log, "aim", "fire");
        GameState aim = m.FindState("aim");
        aim.AddOutStateName("fire");
        m.ChangeState("aim");
        aim.SetIsStateLock(true);
        // A locked current state refuses changes and tests, even to a state in its out-list.
        Assert.False(m.ChangeState("fire"));
        Assert.False(m.ChangeStateTest("fire"));
        // Passing true overrides the lock for both the test and the change.
        Assert.True(m.ChangeStateTest("fire", true));
        Assert.True(m.ChangeState("fire", true));
        // Changing to the state that is already running fails, even with force, until re-entry is
        // allowed.
        Assert.False(m.ChangeState("fire"));
        Assert.False(m.ChangeStateForce("fire"));
        m.FindState("fire").SetStateCanReEnter(true);
        log.Clear();
        Assert.True(m.ChangeState("fire"));
        // Re-entry runs quit and then enter on the same state.
        Assert.Equal(new[] { "quit:fire", "enter:fire" }, log);
    }

    [Fact]
    public void SubStatesMoveInsideTheirComposeState()
    {
        List<string> log = new List<string>();
        GameStateMachine m = Machine(log, "run");
        GameState battle = m.CreateComposeState("battle", "body");
        battle.SetCallbackAsCListner(new Recorder(log));
        GameState attack = m.CreateSubState("attack", "body", "battle");
        GameState defend = m.CreateSubState("defend", "body", "battle");
        attack.SetCallbackAsCListner(new Recorder(log));
        defend.SetCallbackAsCListner(new Recorder(log));
        m.ChangeState("run");
        // run's out-list does not name battle, so its sub-state attack cannot be reached.
        Assert.False(m.ChangeState("attack"));
        m.FindState("run").AddOutStateName("battle");
        // Adding the compose state to run's out-list makes its sub-states reachable. Entering
        // attack enters battle first, as the log shows.
        Assert.True(m.ChangeState("attack"));
        Assert.True(m.IsInState("battle") && m.IsInState("attack") && !m.IsInState("defend"));
        // Moving between sub-states follows the sub-states' own out-lists.
        Assert.False(m.ChangeState("defend"));
        attack.AddOutStateName("defend");
        Assert.True(m.ChangeState("defend"));
        Assert.Equal(attack.GetId(), battle.m_previous_sub);
        Assert.Equal(defend.GetId(), battle.m_cur_run_sub);
        defend.SetIsStateLock(true);
        // A lock on the running sub-state is reported as a lock on its compose state.
        Assert.True(battle.IsStateLock());
        Assert.False(m.ChangeState("attack"));
        // An update reaches the compose state first and then only its running sub-state.
        m.UpdateNow(0.1f);
        Assert.Equal(new[] { "enter:run", "quit:run", "enter:battle", "enter:attack", "quit:attack", "enter:defend", "update:battle", "update:defend" }, log);
        log.Clear();
        m.DestroyState("battle");
        // Destroying the compose state quits the running sub, then the compose state itself. It
        // frees the listeners of all three states, removes the sub-states and leaves the sink
        // empty.
        Assert.Equal(new[] { "quit:defend", "quit:battle", "free", "free", "free" }, log);
        Assert.Null(m.FindState("attack"));
        Assert.Equal(65535u, m.GetSinkRunState(0));
        Assert.NotNull(m.CreateNormalState("again", "body"));
        // The freed id is given to the next state created.
        Assert.Equal(battle.GetId(), m.GetStateIdFromName("again"));
    }

    [Fact]
    public void ActionFlags()
    {
        GameStateMachine m = Machine(new List<string>(), "idle");
        m.CreateSink("weapon");
        GameState battle = m.CreateComposeState("battle", "weapon");
        GameState attack = m.CreateSubState("attack", "weapon", "battle");
        // With no state running, every bit of the machine's action flag is set.
        Assert.Equal(0xFFFFFFFFu, m.GetCurActionFlag());
        GameState idle = m.FindState("idle");
        idle.SetSingleActionFlag(0x3, false);
        idle.SetSingleActionFlag(0x1);
        // Trace: clearing 0x3 from 0xFFFFFFFF leaves 0xFFFFFFFC, and setting 0x1 again gives
        // 0xFFFFFFFD.
        Assert.Equal(0xFFFFFFFDu, idle.GetActionFlag());
        battle.SetActionFlag(0xF0);
        attack.SetActionFlag(0xFF0F);
        m.ChangeState("idle");
        m.ChangeState("battle");
        Assert.Equal(0xF0u, battle.GetActionFlag());
        Assert.True(battle.IsStateReEnter());
        m.ChangeState("attack");
        // While a sub-state runs, the compose state reports the sub's flag, 0xFF0F, instead of its
        // own.
        Assert.Equal(0xFF0Fu, battle.GetActionFlag());
        Assert.False(battle.IsStateReEnter());
        // The machine flag combines the running states of both sinks bit by bit: 0xFFFFFFFD &
        // 0xFF0F = 0xFF0D.
        Assert.Equal(0xFF0Du, m.GetCurActionFlag());
    }

    [Fact]
    public void ReplacedCallbacksAreReleasedAndTheMachineListenerHearsEveryState()
    {
        using (LuaState lua = Lua.NewState())
        {
            // The table set after the functions replaces them, so 'old' is never logged. The
            // machine listener logs "in" and "out" around the state's own callbacks.
            lua.DoString(@"
                log = {}
                function add(s) log[#log + 1] = s end
                m = LuaFramework.GameStateMachine.New()
                m:CreateSink('body')
                s = m:CreateNormalState('idle', 'body')
                s:SetCallbackAsMultiFuctions(function() add('old') end, add, add)
                s:SetCallbackAsTable({Enter = function(self, name) add('table ' .. name) end})
                m:SetListener(function(name) add('in ' .. name) end, function(name) add('out ' .. name) end)
                m:ChangeState('idle')
                m:SinkToNullState('body')");
            List<string> log = new List<string>();
            GameState s = (GameState)lua["s"];
            Recorder recorder = new Recorder(log);
            s.SetCallbackAsCListner(recorder);
            Assert.Same(recorder, s.GetListner());
            // Replacing the C# listener with null releases the old one, and its Free logs "free".
            s.SetCallbackAsCListner(null);
            ((GameStateMachine)lua["m"]).Dispose();
            lua.DoString("result = table.concat(log, ',')");
            Assert.Equal("table idle,in idle,out idle", lua["result"]);
            // Disposing the machine adds nothing more, so each listener is freed only once.
            Assert.Equal(new[] { "free" }, log);
        }
    }
}
