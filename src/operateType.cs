/// <summary>
/// Six operation positions numbered one to six; zero matches no member.
/// </summary>
public enum operateType
{
	leftFront=1,
	mainFront=2,
	leftBack=3,
	mainBack=4,
	rightFront=5,
	rightBack=6,
}
