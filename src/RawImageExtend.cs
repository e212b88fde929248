using UnityEngine;

namespace LuaFramework
{
    public class RawImageExtend : UnityEngine.UI.RawImage
    {
    }
}
