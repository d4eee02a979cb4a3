public enum CaptainQualityType
{
	/// <summary>
	/// Values run from D = 1 to S = 5, so a higher value means a better quality.
	/// </summary>
	S = 5,	//	S-	舰船品质里有 4星和5星
	A = 4,	//	A-
	B = 3,	//	B-
	C = 2,	//	C-
	D = 1	//	D-	舰船品质里没有 D-这个品质
}
