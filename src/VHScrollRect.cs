/// <summary>
/// Subclasses ScrollRect without adding or overriding any member.
/// </summary>
public class VHScrollRect : UnityEngine.UI.ScrollRect
{
}
