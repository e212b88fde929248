using UnityEngine;

namespace LuaFramework
{
    public class AdaptiveText : MonoBehaviour
    {
    }
}
