/*
 * Declares an empty LuaFramework Manager subclass that adds no members.
 */
namespace LuaFramework
{
    public class SoundManager : Manager
    {
    }
}
