/// <summary>
/// Tactical modes valued 0 to 2: Normal, Attack, Defence.
/// </summary>
public enum TacMode
{
	Normal,
	Attack,
	Defence
}
