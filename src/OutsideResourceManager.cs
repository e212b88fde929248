/*
 * Declares OutsideResourceManager in LuaFramework as a Manager subclass with no members.
 */
namespace LuaFramework
{
    public class OutsideResourceManager : Manager
    {
    }
}
