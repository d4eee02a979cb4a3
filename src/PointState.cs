/// <summary>
/// Byte point states 1 to 5, Free first, BattlePlayer last.
/// </summary>
public enum PointState : byte
{
	Free = 1,
	BattleNPC,
	BattleShield,
	BattleNoShield,
	BattlePlayer
}
