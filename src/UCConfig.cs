public class UCConfig
{
    public static int gameid = 1;

    /// <summary>
    /// The UC account, set from the login server's reply
    /// </summary>
    public static string account;
}
