/// <summary>
/// Callback kinds numbered from Init 0 through Anti 6.
/// </summary>
public enum P350CallbackType
{
    Init,
    Login,
    getAccessToken,
    getUserInfo,
    Pay,
    exit,
    Anti
}
