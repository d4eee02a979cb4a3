/// <summary>
/// Three tank movement states, with stop as the zero default.
/// </summary>
public enum TankMovingType
{
    stop=0,
    forward=1,
    backoff=2
}
