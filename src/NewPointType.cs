/// <summary>
/// Point ids starting at 51, so loginFinsh is 61.
/// </summary>
public enum NewPointType
{
	prepareLoading = 51,
	sdkLogin,
	loginYouke,
	loginSDK,
	openNotice,
	startLoading,
	closeNotice,
	logingHalf,
	logingFinish,
	login,
	loginFinsh
}
