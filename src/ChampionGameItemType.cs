/// <summary>
/// 海上巅峰赛刷新类型
/// </summary>
public enum ChampionGameItemType : byte
{
    /// <summary>
    /// 满血100%
    /// </summary>
    HP100 = 1,
    /// <summary>
    /// 满血50%
    /// </summary>
    HP50 = 2,
    /// <summary>
    /// 满血20%
    /// </summary>
    HP20 = 3,
}
