/*
 * Declares LuaBehaviour in LuaFramework as a View subclass with no members.
 */
namespace LuaFramework
{
    public class LuaBehaviour : View
    {
    }
}
