/// <summary>
/// 游客登陆
/// </summary>
public enum YoukeLoginType{
    /// <summary>
    /// loginInit is 0, so a default value reads as the initial state.
    /// </summary>
    loginInit=0,
    loginSDKFail=1,
    loginYoukeFial=2,
    Relogin = 3,//重新登录游戏服。
}
