/*
 * Declares a MonoBehaviour whose VoidDelegate receives only the affected GameObject.
 */
using UnityEngine;

namespace LuaFramework
{
    public class LuaOverClickListener : MonoBehaviour
    {
        public delegate void VoidDelegate(GameObject go);
    }
}
