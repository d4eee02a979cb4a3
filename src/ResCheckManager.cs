using UnityEngine;

/// <summary>
/// Process-wide static values; this class never resets them, so they keep whatever was last
/// written.
/// </summary>
public class ResCheckManager
{
    /// <summary>
    /// 当前数量
    /// </summary>
    public static int CurCount;

    /// <summary>
    /// 最大数量
    /// </summary>
    public static int MaxCount;

    /// <summary>
    /// 当前大小
    /// </summary>
    public static float CurSize;

    /// <summary>
    /// 最大大小
    /// </summary>
    public static float MaxSize;

    /// <summary>
    /// 资源检查当前进度
    /// </summary>
    public static float ResCheckProgress;
}
