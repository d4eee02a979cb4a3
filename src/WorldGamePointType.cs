/// <summary>
/// Byte-backed and numbered 1 to 9; no point type is 0.
/// </summary>
public enum WorldGamePointType : byte
{
    PlayerBasePoint =1,//玩家家
    NormalPoint = 2,//普通
    GoldPoint = 3,//黄金
    SteelPoint = 4,//钢铁
    OilPoint=5,//石油
    ColorMaterialPoint = 6,//特殊材料
    PrecisionPartsPoint = 7,//精密部件
    LightTowerPoint = 8,//灯塔
    RebelBasePoint = 9,//叛军据点
}
