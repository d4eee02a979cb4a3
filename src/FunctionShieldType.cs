/// <summary>
/// Byte identifiers for game functions; ChimpionGame through Achievement run contiguously from 1 to
/// 34, and later members are sparse.
/// </summary>
public enum FunctionShieldType : byte
{
	ChimpionGame = 1,
	CrossServerWar,
	GuildWar,
	GuildMap,
	GuildMapRank,
	WarShipReform,
	TongShang,
	Medal,
	ActiveReward,
	CaptainShop,
	CaptainRank,
	CaptainRecord,
	ResourceGuanka_Captain,
	MilitaryRank,
	FriendShop,
	ShipSoul,
	CrossNationUnionWar,
	GuanKaStar,
	SevenDay,
	GuiZe,
	MainWorldBoss,
	ShareMission,
	BackAward,
	GrowUpReward,
	VIPGift,
	NewRole,
	NewRoleGift,
	FirstRechargeGift,
	Atlas,
	FreeVIP,
	NewMainMission,
	Guild,
	Recharge,
	Achievement,
	/// <summary>
	/// Values 35 and 36 are skipped, so ClientFunction becomes 38.
	/// </summary>
	SevenDayDiscount = 37,
	ClientFunction,
	FunctionShare = 47,
	CaptainExercise = 49,
	/// <summary>
	/// ShenHe is 60, making isOpenZhuanPan 61.
	/// </summary>
	ShenHe = 60,
	isOpenZhuanPan,
	WorldGame = 65,
	/// <summary>
	/// isOpenCountryFlag through isOpenSpeed3 run 66 to 72.
	/// </summary>
	isOpenCountryFlag = 66,
	isOpenYuanfen,
	isOpenYuanfenLvUp,
	isOpenChooseLanguage,
	isOpenNewVip,
	isOpenNewZhaomu,
	isOpenSpeed3,
	isUseNewJapan = 74,
	kuafuzhanli = 76
}
