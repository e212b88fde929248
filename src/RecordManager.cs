/*
 * Declares an empty Manager subclass in LuaFramework, with no members of its own.
 */
namespace LuaFramework
{
    public class RecordManager : Manager
    {
    }
}
