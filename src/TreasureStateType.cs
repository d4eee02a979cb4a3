/// <summary>
/// NORMAL is 0, so a fresh or default value starts in the initial state.
/// </summary>
public enum TreasureStateType:byte
{
    TREASURSTATENORMAL=0,//初始状态
    TREASURSTATEFINISHD=1,//完成
    TREASURSTATEWIN=2,//胜利后循环显示下一个
}
