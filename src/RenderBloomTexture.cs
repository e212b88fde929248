/*
 * Declares a MonoBehaviour component whose body is empty, with no fields or methods.
 */
using UnityEngine;

public class RenderBloomTexture : MonoBehaviour
{
}
