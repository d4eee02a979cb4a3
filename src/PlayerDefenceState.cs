/// <summary>
/// Defence states numbered from 1: Normal, Battle 2, Dead 3.
/// </summary>
public enum PlayerDefenceState
{
	Normal = 1,
	Battle,
	Dead
}
