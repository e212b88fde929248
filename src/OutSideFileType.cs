/*
 * Declares the OutSideFileType enum in LuaFramework with no named values.
 */
namespace LuaFramework
{
    public enum OutSideFileType
    {
    }
}
