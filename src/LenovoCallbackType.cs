/// <summary>
/// Callback kinds numbered from 0: Init, Login, Pay, Quit 3.
/// </summary>
public enum LenovoCallbackType
{
	Init,
	Login,
	Pay,
	Quit
}
