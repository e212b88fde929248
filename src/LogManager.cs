/*
 * Declares LogManager in LuaFramework as a Manager subclass with no members.
 */
namespace LuaFramework
{
    public class LogManager : Manager
    {
    }
}
