/// <summary>
/// Byte help topics; NONE through CLIMBING take 0 to 3 implicitly, and the rest run explicitly from
/// 4 to 21.
/// </summary>
public enum GameHelpType : byte
{
	NONE,
	FLEET,
	ARENA,
	CLIMBING,
	MILITARY_RANK = 4,
	ARMY_PAY = 5,
	ART_BOOK = 6,
	WORLD_BOSS = 7,
	SHIP_FACTORY = 8,
	ACADEMY = 9,
	ChampionGame = 10,
	GuildGuanka = 11,
	GuildBattle = 12,
	CrossServerWar = 13,
	WarshipReform = 14,
	CrossNationUnionWar = 15,
	Rebel = 16,
	Fashion = 17,
	Class = 18,
	CaptainExercise = 19,
	WorldGame = 20,
	CaptainFate = 21
}
