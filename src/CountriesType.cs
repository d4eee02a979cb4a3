/// <summary>
/// Nations are numbered 1 to 8 in a byte, so 0 is not a valid nation.
/// </summary>
public enum CountriesType : byte
{
    /// <summary>
    /// 美
    /// </summary>
    MEI = 1,
    /// <summary>
    /// 英
    /// </summary>
    YING = 2,
    /// <summary>
    /// 德
    /// </summary>
    DE = 3,
    /// <summary>
    /// 日
    /// </summary>
    RI = 4,
    /// <summary>
    /// 诺维
    /// </summary>
    NUO_WEI = 5,
    /// <summary>
    /// 希腊
    /// </summary>
    XI_LA = 6,
    /// <summary>
    /// 意大利
    /// </summary>
    YI_DA_LI = 7,
    /// <summary>
    /// 法
    /// </summary>
    FA = 8,
}
