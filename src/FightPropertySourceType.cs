/// <summary>
/// Fight property sources, each value from 0 to 10 used exactly once, set explicitly.
/// </summary>
public enum FightPropertySourceType
{
	Tank = 0,
	Unit = 3,
	Officer = 4,
	Crew = 1,
	Fashion = 5,
	Institute = 2,
	ArtBook = 7,
	Guild = 6,
	Reform = 9,
	Medal = 8,
	Fate = 10
}
