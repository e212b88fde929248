// Stand-in for TextMeshPro: only the types and nested delegate that the game's Lua binder and
// delegate factory name.
namespace TMPro
{
    public class TMP_Text : UnityEngine.UI.MaskableGraphic { }
    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : UnityEngine.UI.Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
