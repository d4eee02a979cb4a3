/// <summary>
/// Pay state codes: success 9000, waiting 8000, failure 0.
/// </summary>
public enum I9377CallbackPayStateCode
{
	paySuccess = 9000,
	payWaiting = 8000,
	payFailed = 0
}
