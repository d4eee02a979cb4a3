/// <summary>
/// Four factions whose numeric suffixes match their values, 0 to 3.
/// </summary>
public enum FactionType
{
	NPC_NONE_0,
	Team_1,
	Team_2,
	Team_3
}
