using UnityEngine;

/// <summary>
/// A camera with this component renders with target_shader as its replacement shader.
/// </summary>
public class ChangeShaderRender : MonoBehaviour
{
    public Shader target_shader;
}
