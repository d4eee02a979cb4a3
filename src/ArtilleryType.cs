/// <summary>
/// Artillery categories with implicit values: Air 0, Main 1, Combined 2, Vice 3.
/// </summary>
public enum ArtilleryType
{
	Air,
	Main,
	Combined,
	Vice
}
