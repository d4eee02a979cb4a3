/// <summary>
/// 队伍状态，移动，攻击，等待
/// </summary>
public enum TeamStyleState : byte
{
    /// <summary>
    /// Values start at 7, so default(TeamStyleState), which is 0, is none of these states.
    /// </summary>
    moving = 7,
    attacking = 8,
    stayle = 9,
}
