/// <summary>
/// Callback kinds numbered from 0: Init, Login, Pay, Logout 3.
/// </summary>
public enum I9377CallbackType
{
	Init,
	Login,
	Pay,
	Logout
}
