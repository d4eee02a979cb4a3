public enum CaptainRankType : byte
{
	/// <summary>
	/// Ranks are numbered 1 to 11 from lowest to highest and fit in the byte base type.
	/// </summary>
	Ensign = 1,			//	少尉
	Sub_Lieutenant = 2, //	中尉
	Lieutenant = 3,		//	上尉
	Lieutenant_Commander = 4,   //	少校
	Commander = 5,		//	中校
	Captain = 6,        //	上校
	Commodore = 7,  	//	大校
	Rear_Admiral = 8,	//	少将
	Vice_Admiral = 9,   //	中将
	Admiral = 10,   	//	上将
	Fleet_Admiral = 11	//	元帅
}
