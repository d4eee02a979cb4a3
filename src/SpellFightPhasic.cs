/// <summary>
/// Byte spell timing phases numbered from 1 to HitDamageAdd 4.
/// </summary>
public enum SpellFightPhasic : byte
{
	EVENT_CAPTAIN_ON_SHIP = 1,
	EVENT_SHIP_ENTER_FIGHT_SCENE,
	EVENT_CALL,
	HitDamageAdd
}
