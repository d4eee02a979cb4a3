/// <summary>
/// Starts at 1, so a zero byte is not a valid state.
/// </summary>
public enum UnitState : byte {
	NORMAL      = 1, // 普通
    UPLEVELING  = 2, // 升级中
	WAITING     = 3, // 队列
	DESTORY     = 4, // 删除
}
