/// <summary>
/// Byte-backed art book category with one member, WARSHIP, valued 1.
/// </summary>
public enum ArtBookType : byte{
	WARSHIP=1,
}
