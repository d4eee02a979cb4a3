/// <summary>
/// Six kinds valued 0 to 5, with Normal as 0.
/// </summary>
public enum ResCarbonType
{
	Normal,
	Res_Building,
	Res_Tank,
	SL_Captain,
	SL_Tank,
	Sl_Cloth
}
