/// <summary>
/// Callback outcomes with Failed as 0, Success 1, Cancel 2.
/// </summary>
public enum P3011CallbackStateCode
{
	Success = 1,
	Failed = 0,
	Cancel = 2
}
