/// <summary>
/// Declares InlieText, a UI Text subclass at global scope with no added members.
/// </summary>
public class InlieText : UnityEngine.UI.Text
{
}
