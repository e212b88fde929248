/*
 * Declares LuaHelper in LuaFramework as a plain class with no members.
 */
namespace LuaFramework
{
    public class LuaHelper
    {
    }
}
