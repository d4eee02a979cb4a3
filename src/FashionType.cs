/// <summary>
/// Fashion slot kinds numbered from 1, so Trousers is 6.
/// </summary>
public enum FashionType
{
	Telescope = 1,
	Sceptre,
	Book,
	Head,
	Cloth,
	Trousers
}
