/// <summary>
/// Values group by prefix: S3 members from 30, S5 from 50, S9 from 90.
/// </summary>
public enum GuankaMapLineAniType
{
	S3_0 = 30,
	S3_1to2,
	S3_2to3,
	S5_0 = 50,
	S5_1to2,
	S5_2to3,
	S5_3to4,
	S5_4to5,
	S9_0 = 90,
	S9_1to2,
	S9_2to3,
	S9_3to4,
	S9_4to5,
	S9_5to6,
	S9_6to7,
	S9_7to8,
	S9_8to9
}
