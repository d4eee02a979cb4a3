/*
 * Logic-server tests run each login command through Run and check what it printed and the
 * AccountControl singleton. Each channel's login is run twice with one fresh name. The first run
 * must register a new user and the second must find the existing actor under the same udid. Other
 * tests point Config.LoginServerURL at servers that fail in different ways and check the tip that
 * each login shows.
 */
using UnityEngine;
using Xunit;

public class LogicServerTests : SceneTest
{
    [Theory]
    [InlineData("login91 {0} nick")]
    [InlineData("loginlj product token channel {0} 1")]
    [InlineData("loginquick token {0} 3")]
    [InlineData("loginuc {0} 1")]
    public void SdkLoginJoinsTheGameAsANewThenAnExistingActor(string command)
    {
        // Example: "loginuc {0} 1" with a fresh name gives "loginuc <name> 1", so the second run
        // reuses that same user id.
        string login = string.Format(command, NewName());
        Assert.Contains("Regist_Succeed_New_User", Run(login));
        uint udid = AccountControl.GetInstance().udid;
        AssertPrinted(Joined(udid));
        Assert.Contains("Login_Succeed_Exist_Actor", Run(login));
        Assert.Equal(udid, AccountControl.GetInstance().udid);
    }

    [Fact]
    public void UCLoginKeepsTheUCAccount()
    {
        Run("loginuc " + NewName() + " 1");
        // A UC login stores the account as the text "uc" followed by the udid, and that is also
        // the account's name.
        Assert.Equal("uc" + AccountControl.GetInstance().udid, UCConfig.account);
        Assert.Equal(UCConfig.account, AccountControl.GetInstance().account.name);
    }

    [Theory]
    [InlineData("loginlj product token channel {0} 1")]
    [InlineData("loginquick token {0} 3")]
    public void SdkLoginKeepsTheUsersName(string command)
    {
        string name = NewName();
        Run(string.Format(command, name));
        Assert.Equal(name, AccountControl.GetInstance().account.name);
    }

    [Fact]
    public void NameIsSentOnTheGameConnection()
    {
        // Run takes several commands in order, so the name is sent after the login has connected.
        Run("loginquick token " + NewName() + " 3", "name Admiral");
        AssertPrinted("GameServer: udid " + AccountControl.GetInstance().udid + " named Admiral");
    }

    [Theory]
    [InlineData("login91 {0} nick", 22)]
    [InlineData("loginlj product token channel {0} 1", 20054)]
    [InlineData("loginquick token {0} 3", 20054)]
    [InlineData("loginuc {0} 1", 20054)]
    [InlineData("login {0} pw", 20054)]
    public void AStoppedGameServerShowsTheConnectionTip(string command, int tip)
    {
        // This login server accepts the login, but connecting to the game server fails. login91
        // then shows tip 22, and the other logins show 20054.
        Config.LoginServerURL = NoGameLoginURL;
        string name = NewName();
        Run("regist " + name + " pw");
        string printed = Run(string.Format(command, name));
        Assert.Contains("Create connection failed.", printed);
        Assert.Contains(Tip(tip), printed);
        Assert.False(GameClientNet.NetManager.GetInstance().Connected);
    }

    /// <summary>
    /// Fixed ids are enough here, because the login server is unreachable before any account
    /// lookup.
    /// </summary>
    [Theory]
    [InlineData("login91 id nick", 22)]
    [InlineData("loginlj product token channel user 1", 20054)]
    [InlineData("loginquick token uid 3", 20054)]
    [InlineData("loginuc sid 1", 30005)]
    public void AStoppedLoginServerShowsEachLoginsNetworkTip(string command, int tip)
    {
        Config.LoginServerURL = "http://127.0.0.1:" + FreePort() + "/";
        // Each login has its own network tip, and loginuc alone uses 30005.
        Assert.Contains(Tip(tip), Run(command));
    }

    [Fact]
    public void AnExpiredLJSignInLogsTheSDKOut()
    {
        // Every request gets the same fixed reply, which the LJ login must treat as an expired
        // sign-in.
        Config.LoginServerURL = StartHttp(port => new FixedReplyServer(port, "9"));
        string printed = Run("loginlj product token channel user 1");
        Assert.Contains(Tip(20082), printed);
        Assert.Contains("Channel SDK: signed out", printed);
    }
}
