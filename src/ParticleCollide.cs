/*
 * Declares ParticleCollide in LuaFramework as a MonoBehaviour with no members.
 */
using UnityEngine;

namespace LuaFramework
{
    public class ParticleCollide : MonoBehaviour
    {
    }
}
