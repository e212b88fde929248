/// <summary>
/// Derives from Base and adds no members of its own.
/// </summary>
public class View : Base
{
}
