/// <summary>
/// Guide ids counted from 0 with no gaps, ending at WorldGame 33.
/// </summary>
public enum GuideType
{
	BluePrints,
	WarshipReform,
	Mine,
	Mission,
	FightAgain1,
	CaptianSkill,
	FightAgain2,
	/// <summary>
	/// The explicit 7 equals the implicit count, so numbering stays unbroken.
	/// </summary>
	Guanka = 7,
	CaptainSchool,
	ShipHouse,
	FightAgain3,
	FightAgain4,
	FightAgain5,
	UseSkill2,
	ResourceShip,
	Guild,
	Friend,
	Shop,
	Mine_Steel,
	Institute,
	UseSkill,
	ResourceBuilding,
	Medal,
	ClimbingTower,
	Sailor,
	Arena,
	Factory,
	GeneralSoulShop,
	CaptainPromotion,
	MilitaryRank,
	ResourceCaptain,
	CaptainRank,
	FightDemo,
	WorldGame
}
