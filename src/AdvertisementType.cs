/// <summary>
/// Enum with one value, NONE, which is also its default.
/// </summary>
public enum AdvertisementType
{
	NONE
}
