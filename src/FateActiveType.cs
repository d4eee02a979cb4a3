/// <summary>
/// Three fate activation triggers, valued 1 to 3 in order.
/// </summary>
public enum FateActiveType
{
	GetCommander = 1,
	OnTank,
	Equip
}
