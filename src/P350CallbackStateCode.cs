/// <summary>
/// Callback outcomes numbered from 0: Success 0, Failed 1, Cancel 2.
/// </summary>
public enum P350CallbackStateCode
{
    Success = 0,
    Failed,
    Cancel
}
