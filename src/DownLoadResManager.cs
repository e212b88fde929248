namespace LuaFramework
{
    public class DownLoadResManager : Manager
    {
    }
}
