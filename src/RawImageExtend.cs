/*
 * Declares an empty RawImage subclass inside the LuaFramework namespace, adding nothing.
 */
namespace LuaFramework
{
    public class RawImageExtend : UnityEngine.UI.RawImage
    {
    }
}
