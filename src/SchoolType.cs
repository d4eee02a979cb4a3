/// <summary>
/// Byte school kinds, set explicitly to angel 1, devil 2, guest 3.
/// </summary>
public enum SchoolType : byte
{
	angel = 1,
	devil = 2,
	guest = 3
}
