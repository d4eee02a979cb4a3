/// <summary>
/// Stored as a byte with no member at 0, so default(TacticalPos) matches no position.
/// </summary>
public enum TacticalPos : byte
{
   Back=1,  //后方
   Middle = 2, //中间
   Front = 3,  //前方
   Charge=4,  //冲锋
}
