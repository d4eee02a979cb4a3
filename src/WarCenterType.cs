/// <summary>
/// Battle contexts numbered without gaps from Normal at zero to WorldWar at eleven.
/// </summary>
public enum WarCenterType
{
    Normal=0,
    Arena=1,
    ClimbingTower=2,
    MilitaryRank=3,
    ShipFactory=4,
    WorldBoss=5,
    ChampionGame=6,
    ResourceGuanka_Captain=7,
    ResourceGuanka_Building=8,
    ResourceGuanka_Ship=9,
    CrossServerWar = 10,
    WorldWar = 11,
}
