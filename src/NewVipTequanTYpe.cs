/// <summary>
/// Byte ids numbered by position from 1, so q4 is 5 and q17 is 17.
/// </summary>
public enum NewVipTequanTYpe : byte
{
    exp = 1,
    tank,
    q3,
    qq,
    q4,
    q5,
    q6,
    q7,
    q8,
    q9,
    q11,
    q12,
    q13,
    q14,
    q15,
    q16,
    q17
}
