public enum CombatStatus  //船的燃烧状态
{
	/// <summary>
	/// Normal is 0, so a default value means the ship is not burning.
	/// </summary>
	Normal,               //正常
	CatchFire,            //燃烧中
	Wreck,                //沉没
}
