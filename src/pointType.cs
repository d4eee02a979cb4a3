/// <summary>
/// Ascending values from 1 to 50 with gaps, ordered from loading to login.
/// </summary>
public enum pointType
{
	prepareLoading = 1,
	loadingHalf=10,
	loadingFinish=20,
	sdkLogin=25,
	login=30,
	loginFinish=50,
}
