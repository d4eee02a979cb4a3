/// <summary>
/// Starts at 1, so default(motionstate) is none of these states.
/// </summary>
public enum motionstate
{
	cameraMove=1,//视角移动
	Adjust=2,	//调整
	Fight=3, //战斗
}
