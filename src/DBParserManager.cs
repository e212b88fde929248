namespace LuaFramework
{
    public class DBParserManager : Manager
    {
    }
}
