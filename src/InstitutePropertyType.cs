/// <summary>
/// Byte property ids declared out of value order: 1 to 8 cover storage, mine output, build speed
/// and battle exp, and 9 to 14 apply to all ships.
/// </summary>
public enum InstitutePropertyType : byte
{
	GOLD_MINE_OUTPUT = 2,
	STEEL_MINE_OUTPUT = 7,
	OIL_MINE_OUTPUT = 3,
	COLORMETAL_MINE_OUTPUT = 4,
	PRECISIONPART_MINE_OUTPUT = 5,
	BUILD_BUILDING_SPEED = 6,
	STORE_LIMIT = 1,
	BATTLE_EXP = 8,
	/// <summary>
	/// Nation attack ids 15 to 20 and HP ids 21 to 26 follow the same nation order.
	/// </summary>
	JAPAN_SHIP_ATK = 15,
	JAPAN_SHIP_HP = 21,
	NAZI_SHIP_ATK = 20,
	NAZI_SHIP_HP = 26,
	UK_SHIP_ATK = 17,
	UK_SHIP_HP = 23,
	US_SHIP_ATK = 18,
	US_SHIP_HP = 24,
	FRA_SHIP_ATK = 16,
	FRA_SHIP_HP = 22,
	RUS_SHIP_ATK = 19,
	RUS_SHIP_HP = 25,
	NEWJP_SHIP_ATK = 27,
	NEWJP_SHIP_HP = 28,
	ALL_ATK = 9,
	ALL_HP = 10,
	ALL_RESISTCRIT = 11,
	ALL_CRIT = 12,
	ALL_HIT = 13,
	ALL_DODGE = 14
}
