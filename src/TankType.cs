/// <summary>
/// Tank categories stored as bytes, with ALL taking zero, the default.
/// </summary>
public enum TankType : byte 
{
	ALL         = 0,
	LightTank   = 1,
	MediumTank  = 2,
	HeavyTank   = 3,
	LCARRIER    = 4,
}
