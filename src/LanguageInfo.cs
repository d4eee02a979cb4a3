public class LanguageInfo
{
    /// <summary>
    /// One of GameLanguage's values; ConfigString's texts are English.
    /// </summary>
    public int id = (int)GameLanguage.English;
}
