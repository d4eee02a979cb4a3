/// <summary>
/// Experience item categories valued 1 to 3: Guanka, ShipHouse, CaptainUpgrate.
/// </summary>
public enum ExpItemType
{
	Guanka = 1,
	ShipHouse = 2,
	CaptainUpgrate = 3
}
