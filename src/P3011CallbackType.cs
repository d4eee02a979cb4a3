/// <summary>
/// Callback kinds numbered from Init 0 through Anti 8.
/// </summary>
public enum P3011CallbackType
{
	Init,
	Login,
	getAccessToken,
	getUserInfo,
	Pay,
	CodeExitGame,
	CodeCloseWindow,
	exit,
	Anti
}
