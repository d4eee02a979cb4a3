/// <summary>
/// Preparation contexts numbered from Guanka 1 through GuildWar 6.
/// </summary>
public enum PrepareType
{
	Guanka = 1,
	Universal,
	ClimbingTower,
	ChampionGame,
	WorldBoss,
	GuildWar
}
