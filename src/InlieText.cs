using UnityEngine;

public class InlieText : UnityEngine.UI.Text
{
}
