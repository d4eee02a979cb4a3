/// <summary>
/// Wearable fashion kinds with fixed, non-contiguous values 2, 4, 5, 6.
/// </summary>
public enum FashionWareType
{
	Head = 2,
	Hat = 4,
	Cloth = 5,
	Pants = 6
}
