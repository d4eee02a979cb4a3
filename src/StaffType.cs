/// <summary>
/// Byte staff actions from BuyCard 1 to DuihuanShop 4.
/// </summary>
public enum StaffType : byte
{
	BuyCard = 1,
	ShowCard,
	Repair,
	DuihuanShop
}
