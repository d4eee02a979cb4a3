/// <summary>
/// Byte piece counts valued None 0 through ThreePiece 3.
/// </summary>
public enum PieceType : byte
{
	None,
	OnePiece,
	TwoPiece,
	ThreePiece
}
