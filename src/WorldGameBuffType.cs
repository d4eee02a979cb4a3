public enum WorldGameBuffType
{
    buff1_RecoveryHP = 1,//恢复生命
    buff13_CallGarrison = 13,//召唤增援
    /// <summary>
    /// 9999 sits well above the buff numbers 1 and 13.
    /// </summary>
    buff10000_ERROR = 9999,//战报buff出错
}
