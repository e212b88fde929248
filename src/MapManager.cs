/*
 * Declares MapManager in LuaFramework as a Manager subclass with no members.
 */
namespace LuaFramework
{
    public class MapManager : Manager
    {
    }
}
