public class ButtonExtend : UnityEngine.UI.Button
{
}
