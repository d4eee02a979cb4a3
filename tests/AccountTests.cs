/*
 * Account tests drive the game with text commands through Run, which returns what they printed.
 * The tests then check that output against tip texts, the saved PlayerPrefs and the state of the
 * AccountControl singleton. Each test registers under a fresh name from NewName, so accounts
 * already on the server do not collide with it.
 */
using UnityEngine;
using Xunit;

public class AccountTests : SceneTest
{
    /// <summary>
    /// Fetched on each use, so after a login it reads the singleton's current udid and account.
    /// </summary>
    AccountControl Control
    {
        get { return AccountControl.GetInstance(); }
    }

    [Fact]
    public void RegistSavesTheAccountAndTheLoginItemJoinsTheGame()
    {
        string name = NewName();
        string printed = Run("regist " + name + " pw");
        Assert.Contains(Tip(20080), printed);
        Assert.Equal(name, PlayerPrefs.GetString("loginName"));
        Assert.Equal("pw", PlayerPrefs.GetString("loginPassword"));
        // A successful registration goes on to join the game server under the new udid.
        AssertPrinted(Joined(Control.udid));
    }

    [Fact]
    public void RegistRefusesATakenNameAndAMissingPassword()
    {
        string name = NewName();
        Run("regist " + name + " pw");
        // Registering the same name twice is refused with tip 20079.
        Assert.Contains(Tip(20079), Run("regist " + name + " pw"));
        // A regist with a name but no password gets tip 20074.
        Assert.Contains(Tip(20074), Run("regist " + NewName()));
    }

    [Fact]
    public void GuestOpensTheServersPanelAsAVisitorThenLogsInOnANewDevice()
    {
        string name = NewName();
        Run("guest " + name + " pw");
        Assert.NotNull(PanelManager.GetInstance().GetPanel(Config.ServersPanel));
        Assert.True(GameManager.GetInstance().isVisitorLogin);
        Assert.True(Control.IsLoginSdk);

        // On a fresh device folder, loginName starts empty, so the later check proves the guest
        // login saved it there.
        NewDevice();
        StartGame();
        Run("guest " + name + " pw");
        Assert.Equal(name, PlayerPrefs.GetString("loginName"));
        AssertPrinted(Joined(Control.udid));
    }

    [Fact]
    public void LoginJoinsTheGameAndAWrongPasswordShowsTip21()
    {
        string name = NewName();
        Run("regist " + name + " pw");
        Assert.Contains("Login_Succeed_Exist_Actor", Run("login " + name + " pw"));
        AssertPrinted(Joined(Control.udid));
        Assert.Contains(Tip(21), Run("login " + name + " wrong"));
        Assert.Contains(Tip(21), Run("login " + NewName() + " pw"));
    }

    [Fact]
    public void SexAndAreaAreStoredAndANetworkErrorShowsTip22()
    {
        Run("regist " + NewName() + " pw");
        // The server's replies name the account by its numeric id, which is why the expected text
        // embeds it.
        string udid = Control.account.id.ToString();
        Assert.Contains("Receive JSON : udid " + udid + ": sex 1", Run("sex 1"));
        Assert.Contains("Receive JSON : udid " + udid + ": city 5, district 7", Run("area 5 7"));

        // The tests expect requests to this address to fail, so each call shows network tip 22.
        Config.LoginServerURL = "http://127.0.0.1:" + FreePort() + "/";
        Assert.Contains(Tip(22), Run("sex 1"));
        Assert.Contains(Tip(22), Run("area 5 7"));
    }

    [Fact]
    public void ReconnectNeedsALoginFirst()
    {
        // With no earlier login, reconnect gives tip 23 and does not offer the reconnect prompt.
        Assert.Contains(Tip(23), Run("reconnect"));
        Run("regist " + NewName() + " pw");
        Assert.Contains("Tip: Reconnect to the game server?", Run("reconnect"));
    }
}
