/// <summary>
/// Byte finger pointer directions, four corners valued 0 to 3.
/// </summary>
public enum MissionGuideFingerType : byte
{
	UpLeft,
	UpRight,
	DownLeft,
	DownRight
}
