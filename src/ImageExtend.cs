/*
 * Declares ImageExtend in LuaFramework as a UI Image subclass with no added members.
 */
namespace LuaFramework
{
    public class ImageExtend : UnityEngine.UI.Image
    {
    }
}
