/// <summary>
/// 舰船训练经验卡品质类型
/// </summary>
public enum CaptainLearnQualityType : byte
{
    /// <summary>
    /// S+
    /// </summary>
    S_PLUS = 1,
	/// <summary>
	/// S
	/// </summary>
    S = 2,
	/// <summary>
	/// S-
	/// </summary>
    S_MINUS = 3,
	/// <summary>
	/// A
	/// </summary>
    A = 4
}
