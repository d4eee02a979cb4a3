/// <summary>
/// Target selection rules stored as bytes; no members use 12 to 14, and numbering resumes at 15 for
/// index-based and health-based filters.
/// </summary>
public enum TargetFilterType : byte
{
    Self = 1,
    SelfOne = 2,
    SelfAll = 3,
    EnemyOne = 4,
    EnemyAll = 5,
    EnemyHorizontal = 6,
    EnemyVertical = 7,
    SelfHorizontal = 8,
    SelfVertical = 9,
    EnemyHpLeast = 10, // 攻击生命值最低的敌人
    EnemyHpMost = 11, // 攻击生命值最高的敌人

    EnemyIndex = 15, // 攻击指定位置的敌人
    MyHpLeast = 16, // 只攻击血量最少的自己
    FixedMyIndex = 17, // 只攻击固定位置的自己
    FixedEnemyIndex = 18, // 只攻击固定位置的敌人
}
