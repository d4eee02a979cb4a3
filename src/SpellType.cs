/// <summary>
/// Spell kinds from 0 to DestoryToMost 15, then SideShoot 20 and Concentrate_fire_on 21.
/// </summary>
public enum SpellType
{
	AddProperty,
	SuShe,
	PoJiaDan,
	YuLei,
	JuJiZhiHuiTa,
	XuanYun,
	QunTiPaoJi,
	LiJiHuiFu,
	HuanManHuiFu,
	KongXi,
	HengPai,
	ShuPai,
	SuShe2,
	AddPropertyDriving,
	DestoryToLeast,
	DestoryToMost,
	SideShoot = 20,
	Concentrate_fire_on
}
