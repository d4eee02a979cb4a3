/// <summary>
/// Four experience tiers numbered one to four; zero matches no member.
/// </summary>
public enum ThisExpType : byte
{
    Primary=1,
    Middle=2,
    Senior=3,
    Special=4
}
