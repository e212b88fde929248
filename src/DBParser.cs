namespace LuaFramework
{
    public class DBParser
    {
    }
}
