namespace LuaFramework
{
    public class EmptyRaycastExtend : LuaFramework.EmptyRaycast
    {
    }
}
