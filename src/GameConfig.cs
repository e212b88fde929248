namespace LuaFramework
{
    public class GameConfig
    {
    }
}
