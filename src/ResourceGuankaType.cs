/// <summary>
/// Resource stage kinds from ResourceForBuilding 1 to ResourceForCloth 4.
/// </summary>
public enum ResourceGuankaType
{
	ResourceForBuilding = 1,
	ResourceForShip,
	ResourceForCaptain,
	ResourceForCloth
}
