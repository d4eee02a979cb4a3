/// <summary>
/// 战舰图纸解锁状态
/// </summary>
public enum BluePrintState
{
    /// <summary>
    /// Values run 1 to 5 in unlock order, so 0 is not a valid blueprint state.
    /// </summary>
    NODEVELOP = 1,
    CANDEVELOP = 2,
    DEVELOPING = 3,
    DEVELOPED = 4,
    HAVE = 5,
}
