/// <summary>
/// Byte nation ids, set explicitly to 1 through 7 in declaration order.
/// </summary>
public enum NationType : byte
{
    JAPAN = 1,
    GERMANY = 2,
    UK = 3,
    USA = 4,
    RUSS = 5,
    FRANCE = 6,
    NEWJAPAN = 7
}
