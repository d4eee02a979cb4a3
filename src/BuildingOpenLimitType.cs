/// <summary>
/// 建筑开放条件限制的类型
/// </summary>
public enum BuildingOpenLimitType:byte
{
	/// <summary>
	/// 玩家等级
	/// </summary>
	PLAYER_LV=1,
	/// <summary>
	/// 主基地等级
	/// </summary>
	MAIN_BASE_LV=2
}
