/// <summary>
/// Two cut modes, Normal 1 and Force 2; a default 0 names neither.
/// </summary>
public enum CutWay
{    
	Normal =1,
	Force = 2,
}
