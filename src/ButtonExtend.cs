using UnityEngine;

public class ButtonExtend : UnityEngine.UI.Button
{
}
