/// <summary>
/// Languages numbered from 1, so Japanese is 7.
/// </summary>
public enum GameLanguage
{
	Chinese = 1,
	English,
	Korean,
	ChineseTraditional,
	YueNan,
	TaiYu,
	Japanese
}
