/*
 * Declares PanelManager in LuaFramework as a Manager subclass with no members.
 */
namespace LuaFramework
{
    public class PanelManager : Manager
    {
    }
}
