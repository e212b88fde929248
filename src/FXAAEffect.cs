using UnityEngine;

public class FXAAEffect : MonoBehaviour
{
}
