/// <summary>
/// Byte ids from Captain 1 up to CaptainExercise 7.
/// </summary>
public enum OfficialPosition : byte
{
	Captain = 1,
	Sailor,
	CaptainRank,
	CaptainRecord,
	ShopPanel,
	FashionLottery,
	CaptainExercise
}
