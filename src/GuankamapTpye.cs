/// <summary>
/// Two map sizes, declared small first but valued big 1, small 2.
/// </summary>
public enum GuankamapTpye
{
	small = 2,
	big = 1
}
