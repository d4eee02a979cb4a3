/// <summary>
/// Byte treasure reward kinds from 1: Tank, Officer, Prop, Resoure.
/// </summary>
public enum LuckyTreasureType : byte
{
	Tank = 1,
	Officer,
	Prop,
	Resoure
}
