/// <summary>
/// Audio clip categories normal (1) and fight (2); a default 0 matches neither.
/// </summary>
public enum AudioClipType
{
	normal=1,
	fight=2
}
