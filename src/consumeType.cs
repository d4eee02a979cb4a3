/// <summary>
/// Only 1 and 2 are defined, matching the pair in the trailing comment.
/// </summary>
public enum consumeType
{
	Item=1,
	Commander=2
}
/*
1.道具
2.指挥官
*/
