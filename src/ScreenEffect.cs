/*
 * Declares a MonoBehaviour component with an empty body and no members.
 */
using UnityEngine;

public class ScreenEffect : MonoBehaviour
{
}
