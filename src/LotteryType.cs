/// <summary>
/// Three draw modes valued 0 to 2: Normal, DiaOne, DiaTen.
/// </summary>
public enum LotteryType
{
	Normal,
	DiaOne,
	DiaTen
}
