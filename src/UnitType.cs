public enum UnitType : byte {
	/// <summary>
	/// NONE takes 255, the byte maximum, which leaves 1 to 254 for parts; new parts must stay below
	/// it.
	/// </summary>
	NONE                        = 255,
	/// <summary>
	/// Nothing is 0, so default(UnitType) is neither NONE nor any part.
	/// </summary>
	MAINGUN                     = 1,    // 主炮
	Sight                       = 2,    // 视野
	Track                       = 3,    // 履带
	FrontArmor                  = 4,    // 正面装甲
	SideArmor                   = 5,    // 侧面装甲
	BackArmor                   = 6,    // 后部装甲
	Engine                      = 7,    // 发动机
	LoadingDevice               = 8,    // 装填装置
	MAINGUNTOWER                = 9,    // 主炮
	COMMANDERTOWER              = 10,   // 指挥塔
	WARSHIPISLAND               = 11,   // 战舰
	HANGAR                      = 12,   // 机库
	BOILER                      = 13,   // 锅炉
	STEAMTURBINE                = 14,   // 蒸汽轮机
	RADAR                       = 15,   // 雷达
	RANGEFINDER                 = 16,   // 测距仪
	SHOOTDIRECTINSTRUMENT       = 17,   // 射击指挥仪
	TOAIRFIRECONTROLSTATION     = 18,   // 对空火控站
	FLYCONTROLSTATION           = 19,   // 飞行控制站
	WARSHIPBOARDPLANE           = 20,   // 战舰舰载机
	TORPEDOLAUNCHER             = 21,   // 鱼雷发射器
	RADARINTERFERENCE			= 22,	// 雷达干扰
}
