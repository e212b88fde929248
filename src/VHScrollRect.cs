using UnityEngine;

public class VHScrollRect : UnityEngine.UI.ScrollRect
{
}
