/// <summary>
/// Byte JiFen sections; NULL is 0, JiFenPaiHang is 5.
/// </summary>
public enum JiFenType : byte
{
	NULL,
	JiFenGet,
	JiFenShangDian,
	JiFenChouJiang,
	TeHuiLiBao,
	JiFenPaiHang
}
