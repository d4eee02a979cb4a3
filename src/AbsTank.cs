/// <summary>
/// Abstract class with no members, so it gives subclasses nothing.
/// </summary>
public abstract class AbsTank
{
}
