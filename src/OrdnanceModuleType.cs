/// <summary>
/// Byte module ids 1 to 4, returned by IOrdnanceModuleCommonInterface.GetMoudleType.
/// </summary>
public enum OrdnanceModuleType : byte
{
    ordnanceSupply = 1,
    ordnanceExchange,
    ordnanceFight,
    ordnanceStoreHouse
}
