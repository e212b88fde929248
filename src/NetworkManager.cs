/*
 * Declares NetworkManager in LuaFramework as a Manager subclass with no members.
 */
namespace LuaFramework
{
    public class NetworkManager : Manager
    {
    }
}
