/// <summary>
/// Plain data: name, id, isGM byte, and latitude and longitude text, which start empty.
/// </summary>
public class Account
{
    public string name;

    public uint id;

    public string latitude = string.Empty;

    public string longitude = string.Empty;

    public byte isGM;
}
