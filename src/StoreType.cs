/// <summary>
/// Byte store ids set mostly explicitly; the member at 11 is followed implicitly by T_STORE 12 and
/// N_STORE 13.
/// </summary>
public enum StoreType : byte
{
	NONE,
	GOOGLE_PLAY = 11,
	T_STORE,
	N_STORE,
	AppStore = 1,
	AndroidWX_cna = 21,
	AndroidCoolPad_cna = 60,
	CMGEIOS_Mailiang = 31,
	CMGEIOS_Overseas_Mailiang = 41,
	DORSALIOAndroid_Overseas_HuaWeiPay = 51,
	DORSALIOAndroid_Overseas_NoLogo = 52,
	/// <summary>
	/// Mj_01 through Mj_09 take 101 through 109.
	/// </summary>
	Mj_01 = 101,
	Mj_02 = 102,
	Mj_03 = 103,
	Mj_04 = 104,
	Mj_05 = 105,
	Mj_06 = 106,
	Mj_07 = 107,
	Mj_08 = 108,
	Mj_09 = 109
}
