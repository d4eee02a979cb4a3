/// <summary>
/// Byte fight states 0 to 3, no 4, then UseSkill 5, DoGuide 6.
/// </summary>
public enum FightStatus : byte
{
	Begin,
	Battle,
	Pause,
	End,
	UseSkill = 5,
	DoGuide
}
