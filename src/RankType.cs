/// <summary>
/// Byte ranking kinds from FightPower 5 to CrossServerFightPowerRank 10.
/// </summary>
public enum RankType : byte
{
	FightPower = 5,
	GuanKaStar,
	Arena,
	ClibingTower,
	MilitaryRank,
	CrossServerFightPowerRank
}
