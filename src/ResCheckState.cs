/// <summary>
/// Resource check stages valued in order from Check 1 through Done 4.
/// </summary>
public enum ResCheckState
{
	Check = 1,
	DownLoad,
	Decompress,
	Done
}
