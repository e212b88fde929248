using UnityEngine;

public class Base : MonoBehaviour
{
}
