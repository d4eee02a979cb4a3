/// <summary>
/// Team map states stored as bytes; Stay is zero, the default value.
/// </summary>
public enum WorldGameTeamMapState:byte
{
    Stay=0,
    Moving=1,
    Arrive=2,
}
