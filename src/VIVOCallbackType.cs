/// <summary>
/// Callback kinds with implicit values: Init zero, Login one, Pay two.
/// </summary>
public enum VIVOCallbackType
{
    Init,
    Login,
    Pay,
}
