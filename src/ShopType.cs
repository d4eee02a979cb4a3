/// <summary>
/// Byte shop ids with Captain 3 declared after Guild 4; WorldGameDuihuaShop is 8.
/// </summary>
public enum ShopType : byte
{
	NormalShop = 1,
	ArenaShop,
	Guild = 4,
	Captain = 3,
	CrossNationUnionWar = 5,
	BuyExpForCaptain,
	WorldGameCardShop,
	WorldGameDuihuaShop
}
