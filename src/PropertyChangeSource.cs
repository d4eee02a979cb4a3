/// <summary>
/// Property change causes numbered from UnitLvUp 1 through WarshipReform 7.
/// </summary>
public enum PropertyChangeSource
{
	UnitLvUp = 1,
	EquipCaptain,
	EquipSailor,
	CaptainSkillLvUp,
	SailorLvUp,
	OpenCaptainSkill,
	WarshipReform
}
