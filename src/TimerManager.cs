/*
 * Declares an empty Manager subclass in the LuaFramework namespace, without members.
 */
namespace LuaFramework
{
    public class TimerManager : Manager
    {
    }
}
