/// <summary>
/// Byte-sized room kinds, where test is zero, the default value.
/// </summary>
public enum WorldGameRoomType : byte
{
    test=0,
    real=1,
}
