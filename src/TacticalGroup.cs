/// <summary>
/// Groups valued 1 to 3: vanguard, Main, Rear_wing.
/// </summary>
public enum TacticalGroup
{
	vanguard = 1,
	Main,
	Rear_wing
}
