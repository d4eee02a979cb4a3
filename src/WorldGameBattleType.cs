/// <summary>
/// Byte-sized battle and map event kinds, numbered zero to five.
/// </summary>
public enum WorldGameBattleType : byte
{
    pointFight = 0,
    bossFight = 1,
    MonsterFight = 2,
    EnterBigMap=3,
    OutNpc=4,
    GameOver=5,
}
