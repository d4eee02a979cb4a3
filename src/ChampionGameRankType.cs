/// <summary>
/// 海上巅峰赛排行类型
/// </summary>
public enum ChampionGameRankType : byte
{
    /// <summary>
    /// 公会
    /// </summary>
    Guild = 0,
    /// <summary>
    /// 玩家
    /// </summary>
    Player = 1,
}
