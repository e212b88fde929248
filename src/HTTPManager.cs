/*
 * Declares HTTPManager in LuaFramework as a Manager subclass with no members of its own.
 */
namespace LuaFramework
{
    public class HTTPManager : Manager
    {
    }
}
