/// <summary>
/// Three callback outcomes numbered from one, so zero matches no member.
/// </summary>
public enum VIVOCallbackStateCode
{
    Success = 1,
    Failed = 2,
    Cancel = 3,
}
