/// <summary>
/// Three values numbered 0 to 2 in order; China is the default.
/// </summary>
public enum AreaType
{
	China,
	Russian,
	Formosa
}
