/// <summary>
/// Byte-backed fight stat kinds; resistCrit is 10, then values jump to 14 through 16.
/// </summary>
public enum FightPropertyType : byte
{
	hp = 1,
	healthVolume,
	atk,
	hit,
	atkSpeed,
	speed,
	range,
	dodge,
	crit,
	resistCrit,
	reduction = 14,
	reductionPercent,
	critHurt
}
