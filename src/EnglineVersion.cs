namespace LuaFramework
{
    public class EnglineVersion
    {
    }
}
