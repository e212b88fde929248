namespace LuaFramework
{
    public class FileTools
    {
    }
}
