/// <summary>
/// Handler ids numbered from 1, with 15, 21 and 22 unused; PVP through Grade run 23 to 60.
/// </summary>
public enum HandlerType
{
	TANKDATA = 1,
	CURRENCY,
	BATTLE,
	Officer,
	ShipBluePrints,
	Skill,
	School,
	TankHouse,
	CHAT,
	MAIL,
	Shop,
	Prop,
	BUILDING,
	Notice,
	Friend = 16,
	Honor,
	GUIDE,
	GUANKA,
	MISSION,
	PVP = 23,
	PLOT,
	Backpack,
	Arena,
	Sailor,
	Institute,
	ACTIVITY,
	CLIMBING_TOWER,
	ChongZhi,
	Guild,
	LIMIT_ACTIVITY,
	Rank,
	MILITARY_RANK,
	WorldBoss,
	Fund,
	ArtBook,
	ShipFactory,
	ShopNew,
	VIP,
	LimitCaptain,
	ChampionGame,
	ResourceGuanka,
	GuildGuanka,
	Medal,
	CrossServerWar,
	GmOnline,
	ActiveRreward,
	CrossNationUnionWar,
	LimitActivityStoreRanking,
	CommanderSystem,
	OrdnanceFactory,
	Achievement,
	OnLineTimeAward,
	BattlePrepare,
	Rebel,
	ShareTarget,
	ShareMission,
	Grade,
	/// <summary>
	/// LuckyDraw and CaptainExercise are written out of order as 62 and 61; members after WorldGame
	/// 63 continue implicitly up to NewVIP 67.
	/// </summary>
	LuckyDraw = 62,
	CaptainExercise = 61,
	WorldGame = 63,
	LuckyTreasure,
	JiFen,
	NewSchool,
	NewVIP
}
