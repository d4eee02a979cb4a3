/// <summary>
/// NULL is zero and the default; Program's and LoginItem's logins pass it.
/// </summary>
public enum ChannelType
{
	NULL,
	App_Store
}
