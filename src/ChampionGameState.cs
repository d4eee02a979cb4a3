/// <summary>
/// 海上巅峰赛状态
/// </summary>
public enum ChampionGameState
{
    /// <summary>
    /// 不能挑战
    /// </summary>
    NoCanApply = 0,
    /// <summary>
    /// 能挑战
    /// </summary>
    CanApply = 1,
    /// <summary>
    /// 已挑战
    /// </summary>
    IsApply = 2,
}
