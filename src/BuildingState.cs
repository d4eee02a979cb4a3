/// <summary>
/// Building states start at CLOSED = 1, so OPENED is 2, UPLEVELING 3.
/// </summary>
public enum BuildingState
{
	CLOSED = 1,
	OPENED,
	UPLEVELING
}
