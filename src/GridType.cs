/// <summary>
/// Grid orientation ids: Ver is 1, and Hor follows as 2.
/// </summary>
public enum GridType
{
	Ver = 1,
	Hor
}
