/// <summary>
/// 宝箱商店档位枚举
/// </summary>
public enum BoxType : byte
{
    /// <summary>
    /// NONE holds 0, so a default or unset BoxType reads as the empty tier.
    /// </summary>
    NONE = 0,//空
    GOLD = 1,//金色
    SILVER = 2,//银色
    COPPER = 3,//铜色
    VIP = 4,//VIP
    // 宝箱商店档位相关
    // 商店档位只有在宝箱商店需要规定4档，分别Vip，铜，银，金
}
