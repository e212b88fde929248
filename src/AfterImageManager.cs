namespace LuaFramework
{
    public class AfterImageManager : Manager
    {
    }
}
