/// <summary>
/// Declares Manager as a Base subclass with no members; the manager classes here derive from it.
/// </summary>
public class Manager : Base
{
}
