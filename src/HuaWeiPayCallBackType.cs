/// <summary>
/// Pay callback results: success 0, failure -1, cancel and error in the 30000s.
/// </summary>
public enum HuaWeiPayCallBackType
{
	PaySuccess = 0,
	PayCancel = 30000,
	PayFailed = -1,
	PayError = 30099
}
