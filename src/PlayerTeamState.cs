/// <summary>
/// Byte team states whose numeric suffixes equal their values, 1 to 3.
/// </summary>
public enum PlayerTeamState : byte
{
	DefencePoint_1 = 1,
	OnTheWar_2 = 2,
	WaitForFight_3 = 3
}
