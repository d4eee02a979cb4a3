/// <summary>
/// 跨服公会战允许的聊天类型
/// </summary>
public enum CrossServerWarChatType : byte
{
    /// <summary>
    /// 聊天
    /// </summary>
    CHAT = 1,
    /// <summary>
    /// 战报
    /// </summary>
    FIGHT_REPORT = 2,
    /// <summary>
    /// 获得BUF
    /// </summary>
    RECEIVE_BUFF = 3,
    /// <summary>
    /// 系统公告
    /// </summary>
    NOTICE = 4,
}
