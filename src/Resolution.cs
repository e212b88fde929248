/// <summary>
/// Bloom texture size for PostEffect: Low is a quarter of the source, High a half.
/// </summary>
public enum Resolution
{
    Low,
    High
}
