/*
 * Declares InlineSpriteManager in LuaFramework as a MonoBehaviour component with no members.
 */
using UnityEngine;

namespace LuaFramework
{
    public class InlineSpriteManager : MonoBehaviour
    {
    }
}
