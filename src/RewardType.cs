/// <summary>
/// Byte reward kinds spanning 0 to 10, where no member uses 7.
/// </summary>
public enum RewardType : byte
{
    NONE,
    CURRENCY,
    VIP,
    ITEM,
    SAILOR = 6,
    CAPTAIN = 5,
    WARSHIP = 4,
    MEDAL = 8,
    EXPLOIT,
    EXP
}
