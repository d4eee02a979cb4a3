/// <summary>
/// Three token kinds numbered one to three; zero matches no member.
/// </summary>
public enum WantedTokenType
{
    Elite = 1,
    common = 2,
    junling=3,
}
