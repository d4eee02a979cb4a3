/// <summary>
/// Mission guide steps from None 0 to LvUpUnitNoItem 9.
/// </summary>
public enum MissionGuideType
{
	None,
	GetTankByBluePrint2Pos,
	SetTankToFleet,
	LvUpUnit,
	SetCaptain,
	LvUpBuilding,
	GetTankByBluePrint3Pos,
	LvUpCaptain,
	LvUpFashion,
	LvUpUnitNoItem
}
