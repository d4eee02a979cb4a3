/// <summary>
/// Byte item kinds; NORMAL is 1, then COMMANDERTOWER_COVER_TOKEN at 14 starts a run ending at
/// PRECISIONPART_BAG 25.
/// </summary>
public enum PropType : byte
{
	NORMAL = 1,
	COMMANDERTOWER_COVER_TOKEN = 14,
	POWER_MEDICINE_TOKEN,
	ENERGY_MEDICINE,
	FUEL_BAG,
	RANDOM_BOX,
	WARSHIP_CHIP,
	DIAMOND_BAG,
	GOLD_BAG,
	STEEL_BAG,
	OIL_BAG,
	COLORMETAL_BAG,
	PRECISIONPART_BAG,
	EXP_BOOK = 36,
	/// <summary>
	/// NEW_BAG at 42 starts a run ending with BLUE_MAP_CLIP_5 at 50.
	/// </summary>
	NEW_BAG = 42,
	SPEED_UP_CARD,
	BLUE_MAP,
	BLUE_MAP_CLIP_0,
	BLUE_MAP_CLIP_1,
	BLUE_MAP_CLIP_2,
	BLUE_MAP_CLIP_3,
	BLUE_MAP_CLIP_4,
	BLUE_MAP_CLIP_5,
	Letter_Captain = 51,
	Soul_Shop_Scroll = 105,
	Shop_Scroll,
	Guild_Shop_Scroll,
	Fashion = 201,
	WorldGameCard = 213
}
