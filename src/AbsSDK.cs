/// <summary>
/// The channel's sign-in SDK that the game logs in through
/// </summary>
public abstract class AbsSDK
{
    public abstract void logout();
}
