namespace LuaFramework
{
    /// <summary>
    /// A C# receiver of a state's enter, update and quit; Free is called when it is let go.
    /// </summary>
    public interface IGameStateListner
    {
        void OnStateEnter(GameState state);
        void OnStateUpdate(GameState state, float dt);
        void OnStateQuit(GameState state);
        void Free();
    }
}
