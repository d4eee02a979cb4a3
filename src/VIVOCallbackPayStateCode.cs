/// <summary>
/// 支付返回状态码
/// </summary>
public enum VIVOCallbackPayStateCode
{
    /// <summary>
    /// The success value 9000 is listed first, ahead of lower codes.
    /// </summary>
    paySuccess=9000,
    parameter_invalid = 1000,
    paySystemError=4000,
    payFailed = 4006,
    trans_invalid=4012,
    isPaying=6000,
    Cancel=6001,
}
