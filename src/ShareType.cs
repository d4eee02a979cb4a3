/// <summary>
/// Share triggers numbered from 1, so Turntable is 8.
/// </summary>
public enum ShareType
{
	NarmalGuanka = 1,
	HardGuanka,
	ArenaFight,
	CatchShip,
	MilitaryRank,
	GuildWar3,
	GuildWar4,
	Turntable
}
