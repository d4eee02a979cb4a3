public enum CaptainOccupation{
	/// <summary>
	/// Drive is 1 and the rest count on from it, so Gun is 2, torpedo 3 and AirPlane 4.
	/// </summary>
	Drive = 1,          //驾驶
	Gun,                //炮术
	torpedo,            //雷术
	AirPlane            //航空
}
