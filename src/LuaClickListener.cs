/*
 * Declares a MonoBehaviour whose VoidDelegate receives a GameObject plus delta and pressure
 * floats.
 */
using UnityEngine;

namespace LuaFramework
{
    public class LuaClickListener : MonoBehaviour
    {
        public delegate void VoidDelegate(GameObject go, float delta, float pressure);
    }
}
