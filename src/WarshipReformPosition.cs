/// <summary>
/// Only 1 and 2 are defined, and 0 names no member.
/// </summary>
public enum WarshipReformPosition
{
   ShipReform= 1, // 炮位改造台
    ShipSoul = 2, // 蒸汽之心
}
