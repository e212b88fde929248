namespace LuaFramework
{
    public class CookiesManager : Manager
    {
    }
}
