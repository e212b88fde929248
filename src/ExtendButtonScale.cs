/*
 * Scales a transform down while a pointer is pressed on this object and back on release,
 * multiplying a configurable factor by a base scale captured in Awake; the setters change the
 * target, base and factors at runtime.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 附着到Button上，提供按钮缩放动效支持
/// </summary>
public class ExtendButtonScale : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Transform target;
    public Vector3 pressScale = new Vector3(0.9f, 0.9f, 0.9f);
    public Vector3 normalScale = new Vector3(1, 1, 1);

    private Vector3 originalScale;

    void Awake()
    {
        // With no target assigned, the component scales its own transform.
        if (!target)
        {
            target = this.transform;
        }
        // Taken from the transform that is scaled, once in Awake.
        originalScale = target.localScale;
    }

    /// <summary>
    /// Changes only which transform is scaled; originalScale keeps the value captured in Awake.
    /// </summary>
    public void SetTarget(Transform trans)
    {
        target = trans;
    }

    public void SetOriginalSacle(Vector3 scale)
    {
        originalScale = scale;
    }

    public void SetPressScale(Vector3 scale)
    {
        pressScale = scale;
    }
    public void SetNormalScale(Vector3 scale)
    {
        normalScale = scale;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (!target)
        {
            return;
        }

        // The product is taken per axis: a base of (2, 2, 1) with the default press factor 0.9
        // gives (1.8, 1.8, 0.9).
        target.transform.localScale = new Vector3(pressScale.x * originalScale.x, pressScale.y * originalScale.y, pressScale.z * originalScale.z);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (!target)
        {
            return;
        }

        target.transform.localScale = new Vector3(normalScale.x * originalScale.x, normalScale.y * originalScale.y, normalScale.z * originalScale.z);
    }
}
