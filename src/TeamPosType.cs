public enum TeamPosType
{
    Guanka=1,  //关卡
    ClimbingTower=2, //爬塔
    WorldBoss=3, //世界BOSS
    ChampionGame=4, //冠军赛
    GuildWar=5,
    WorldGameT1 = 6,
    WorldGameT2 = 7,

    /// <summary>
    /// Numbers 8 and 9 are skipped, and DefenceTac stands apart at 10.
    /// </summary>
    DefenceTac = 10,
}
