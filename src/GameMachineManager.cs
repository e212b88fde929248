namespace LuaFramework
{
    public class GameMachineManager : Manager
    {
    }
}
