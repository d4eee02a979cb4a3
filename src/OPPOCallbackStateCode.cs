/// <summary>
/// Callback outcomes numbered from 1: Success, Failed 2, Cancel 3.
/// </summary>
public enum OPPOCallbackStateCode
{
	Success = 1,
	Failed,
	Cancel
}
