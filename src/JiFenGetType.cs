/// <summary>
/// Ways to earn JiFen, numbered from 1 through JunLing 11.
/// </summary>
public enum JiFenGetType
{
	Star2TankMap = 1,
	Star3TankMap,
	Star4TankMap,
	Star5TankMap,
	DiamondCaptain,
	DiamondSailor,
	DiamondFashion,
	UseEnergy,
	ChongZhi,
	JunZhi,
	JunLing
}
