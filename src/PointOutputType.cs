/// <summary>
/// Output resources valued 2 to 6; Other is 0 and no member uses 1.
/// </summary>
public enum PointOutputType
{
	GOLD = 2,
	STEEL = 3,
	OIL = 4,
	COLORMETAL = 5,
	PRECISIONPART = 6,
	Other = 0
}
