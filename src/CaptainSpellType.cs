/// <summary>
/// 技能类型
/// </summary>
public enum CaptainSpellType
{
	/// <summary>
	/// 普通技能
	/// </summary>
	NORMAL=0,
	/// <summary>
	/// 专属技能
	/// </summary>
	SPECIAL=1,
	/// <summary>
	/// 舰长进阶技能
	/// </summary>
	PROMOTE=2
}
