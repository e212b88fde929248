/// <summary>
/// Bloom blur passes for PostEffect: Standard uses passes 2/3, Sgx passes 4/5.
/// </summary>
public enum BlurType
{
    Standard,
    Sgx
}
