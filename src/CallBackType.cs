/// <summary>
/// 第三方SDK回调类型
/// </summary>
public enum CallBackType
{
	/// <summary>
	/// Values start at 1, so 0 matches no callback type.
	/// </summary>
	Login = 1,
	Pay = 2, 
	Logout = 3, 
	Exit = 4
}
