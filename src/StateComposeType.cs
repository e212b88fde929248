namespace LuaFramework
{
    /// <summary>
    /// A normal state, a compose state that runs sub states, or a sub state of a compose state.
    /// </summary>
    public enum StateComposeType
    {
        SCT_NORMAL,
        SCT_COMPOSE,
        SCT_SUB
    }
}
