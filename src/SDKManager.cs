/*
 * Declares an empty MonoBehaviour subclass, with no fields, methods or callbacks.
 */
using UnityEngine;

public class SDKManager : MonoBehaviour
{
}
