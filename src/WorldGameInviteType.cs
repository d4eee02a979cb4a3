/// <summary>
/// Three invite sources numbered one to three; zero matches no member.
/// </summary>
public enum WorldGameInviteType
{
    Friend = 1,
    Guild = 2,
    Grade=3  ,
}
