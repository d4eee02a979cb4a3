/// <summary>
/// Enum with no named values; only zero or casts give values.
/// </summary>
public enum CommanderMoudleType
{
}
