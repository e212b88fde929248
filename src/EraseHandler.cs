using UnityEngine;

public class EraseHandler : MonoBehaviour
{
}
