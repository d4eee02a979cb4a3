using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using GameClientNet;

public partial class AccountControl : MonoBehaviour
{
    /// <summary>
    /// Reply codes of the login server; the switches below write "6" to "9" as literals.
    /// </summary>
    public const string Regist_Succeed_New_User = "0";
    /// <summary>
    /// Each status constant is compared by exact string equality with the first comma-separated
    /// field of a reply. A status such as "10" therefore matches only the whole field "10", and "1"
    /// does not match it.
    /// </summary>
    public const string Login_Succeed_Exist_Actor = "1";
    public const string Account_Not_Exist = "2";
    public const string Account_Locked = "3";
    public const string Password_Not_Correct = "4";
    public const string Account_Exist_On_Regist = "5";
    /// <summary>
    /// Server_WeiHu is "10". Login, Login91, LoginLJ, LoginQuick and LoginUC answer it with tip
    /// 50020 and call EndLoading(1). Neither Regist nor GuestRegist has a case for it.
    /// </summary>
    public const string Server_WeiHu = "10";

    /// <summary>
    /// Shared record that every request flow fills in. The name is set before the request is sent,
    /// so it stays even if the request fails. The id, and isGM when a fifth field exists, come from
    /// a success reply. SetPlayerSex and SetPlayerArea read account.id back, so they send a useful
    /// id only after a login or registration has set it.
    /// </summary>
    public Account account = new Account();

    /// <summary>
    /// Sent as the "channel" field whenever a caller passes ChannelType.NULL, and as
    /// "customChannel" by LoginLJ, LoginQuick and LoginUC. Regist overwrites it with the caller's
    /// channel after a successful registration, so later logins that pass NULL use the new value.
    /// </summary>
    public ChannelType Channel = ChannelType.NULL;

    /// <summary>
    /// When this is anything but NONE, Regist swaps the field roles. ADType goes into "channel",
    /// and the channel value goes into "branch_id".
    /// </summary>
    public AdvertisementType ADType = AdvertisementType.NONE;

    /// <summary>
    /// Always sent as its byte value, under "branch" in the login calls and under "branch_id" in
    /// the two registration calls.
    /// </summary>
    public StoreType BranchChannel = StoreType.NONE;

    /// <summary>
    /// The area that the game is set for
    /// </summary>
    public AreaType areaType = AreaType.China;

    /// <summary>
    /// Filled by uint.Parse from the second reply field on a success status, then mirrored into
    /// account.id. A field that is not a number in uint range throws, and the coroutine ends at
    /// that point without touching the network connection.
    /// </summary>
    public uint udid;

    /// <summary>
    /// The session key that the login server gives, sent on to the game logic server
    /// </summary>
    public string mess;

    /// <summary>
    /// The game logic server of the last login
    /// </summary>
    public Uri uri;

    /// <summary>
    /// Server id that LoginQuick posts and stores as "logicid". The fallback Login inside
    /// GuestRegist also uses it. It starts at 1 unless something assigns it.
    /// </summary>
    public int currentServerId = 1;

    /// <summary>
    /// GuestRegist sets this to true after a successful guest registration. No method of this class
    /// sets it back to false.
    /// </summary>
    public bool IsLoginSdk;

    /// <summary>
    /// Holds the component whose Awake ran last. GetInstance returns null until some AccountControl
    /// has woken.
    /// </summary>
    static AccountControl instance;
    public static AccountControl GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// With two AccountControl components in a scene, the later Awake replaces the earlier one as
    /// the instance.
    /// </summary>
    void Awake()
    {
        instance = this;
    }

    public AreaType GetAreaType()
    {
        return areaType;
    }

    /// <summary>
    /// Returns the numeric value of Channel. LoginLJ sends it as "customChannel", so it always
    /// equals the "channel" field of that same form.
    /// </summary>
    public int GetCustomChannel()
    {
        return (int)Channel;
    }

    /// <summary>
    /// Keeps each account used on this device, a line "name,password" each.
    /// </summary>
    public void SaveUserInfo(string name, string password)
    {
        // One entry is the name and the password joined by a comma. A name or password containing
        // '\n' would be read back later as two separate entries.
        string userInfo = name + "," + password;
        // Reads the stored list with empty lines dropped. A missing key gives an empty string and
        // so an empty list, which lets the first save start the list.
        List<string> userInfos = new List<string>(PlayerPrefs.GetString("userInfos").Split('\n', StringSplitOptions.RemoveEmptyEntries));
        // Removing the same entry before inserting it moves a reused account to the front instead
        // of duplicating it. For example, stored "a,1\nb,2" becomes "b,2\na,1" after saving b,2.
        // List.Remove drops only the first match.
        userInfos.Remove(userInfo);
        userInfos.Insert(0, userInfo);
        // Entries are joined with '\n' and no trailing newline. Save is called right away so the
        // list is written to storage at once.
        PlayerPrefs.SetString("userInfos", string.Join("\n", userInfos));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Connects to the game logic server and waits until it is connected or has failed.
    /// </summary>
    /// <param name="timeout">milliseconds</param>
    public IEnumerator ConnectServer(string host, ushort port, int timeout)
    {
        // Starts the connect, then polls IsConnecting once per frame. The coroutine yields no
        // result, so callers must check NetManager.Connected after it finishes.
        NetManager.GetInstance().Connect(host, port, timeout);
        // If IsConnecting is already false when checked, the loop never runs and the coroutine
        // ends in the same frame.
        while (NetManager.GetInstance().IsConnecting)
        {
            yield return null;
        }
    }

    public IEnumerator Login(string name, string password, int serverId, bool showLoading, ChannelType curChannel)
    {
        // showLoading only decides whether the indicator starts. The failure branches below call
        // EndLoading(1) either way. The success path leaves the indicator running after handing
        // off to InitPlayer.
        if (showLoading)
        {
            LoadingControl.GetInstance().StartLoading(1);
        }
        WWWForm loginForm = new WWWForm();
        loginForm.AddField("username", name);
        loginForm.AddField("password", password);
        loginForm.AddField("server", serverId);
        // A curChannel of ChannelType.NULL falls back to the Channel field; any other value is
        // sent as given.
        loginForm.AddField("channel", (int)(curChannel == ChannelType.NULL ? Channel : curChannel));
        loginForm.AddField("branch", ((byte)BranchChannel));
        loginForm.AddField("idfa", GameManager.GetDeviceID());
        // GetClientVersion is called once per version part. The three parts go out as separate
        // fields v1, v2 and v3.
        loginForm.AddField("v1", ResManager.GetInstance().GetClientVersion().version1);
        loginForm.AddField("v2", ResManager.GetInstance().GetClientVersion().version2);
        loginForm.AddField("v3", ResManager.GetInstance().GetClientVersion().version3);
        account.name = name;

        WWW loginWWW = new WWW(Config.LoginServerURL + Config.LoginInterface, loginForm);
        // Yielding the WWW object suspends this coroutine until the HTTP request has finished,
        // whether it succeeded or not.
        yield return loginWWW;
        Debug.Log("Login : " + loginWWW.text);

        // Counts as a transport failure only when error is both non-null and non-empty. On that
        // path the reply text is never parsed and "logicid" is not stored.
        if (loginWWW.error != null && !loginWWW.error.Equals(string.Empty))
        {
            LoadingControl.GetInstance().EndLoading(1);
            TipManager.GetInstance().ShowTip(20054);
        }
        else
        {
            // The server id is saved as soon as a reply arrives, before its status is checked. A
            // rejected login therefore still records the chosen server.
            PlayerPrefs.SetInt("logicid", serverId);
            PlayerPrefs.Save();
            string[] strList = loginWWW.text.Split(',');
            string status = strList[0];
            switch (status)
            {
                case Regist_Succeed_New_User:
                case Login_Succeed_Exist_Actor:
                    // Fields one to three are read unconditionally. A success status with fewer
                    // than four fields throws IndexOutOfRangeException, and the coroutine stops
                    // there.
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    mess = strList[3];
                    // isGM is optional. With only four fields, account.isGM keeps whatever value
                    // it already had.
                    if (strList.Length > 4)
                    {
                        account.isGM = byte.Parse(strList[4]);
                    }
                    Debug.Log(status == Regist_Succeed_New_User ? "Regist_Succeed_New_User" : "Login_Succeed_Exist_Actor");
                    uri = new Uri("http://" + strList[2]);
                    // Starting the connect as a nested coroutine and yielding it makes this method
                    // resume only after the connect loop ends. The 200 is the timeout in
                    // milliseconds. The port is cast to ushort to match ConnectServer.
                    yield return StartCoroutine(ConnectServer(uri.Host, (ushort)uri.Port, 200));
                    if (NetManager.GetInstance().Connected)
                    {
                        // InitPlayer gets the parsed udid and mess only once the socket is
                        // connected. The loading indicator is left for the next stage to end.
                        PlayerAction.GetInstance().InitPlayer(udid, mess);
                    }
                    else
                    {
                        Debug.Log("Create connection failed.");
                        LoadingControl.GetInstance().EndLoading(1);
                        TipManager.GetInstance().ShowTip(20054);
                        // The connection is closed after a failed connect, so a later attempt
                        // starts from a closed state.
                        NetManager.GetInstance().CloseNet();
                    }
                    break;
                // Both an unknown account and a wrong password lead to the same tip 21.
                case Account_Not_Exist:
                case Password_Not_Correct:
                    Debug.Log(status == Account_Not_Exist ? "Account_Not_Exist" : "Password_Not_Correct");
                    TipManager.GetInstance().ShowTip(21);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Account_Locked:
                    Debug.Log("Account_Locked");
                    TipManager.GetInstance().ShowTip(20078);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                // Statuses "5" and "8", and any other text that matches no case, fall out of this
                // switch without a tip and without ending the loading indicator.
                case "6":
                    TipManager.GetInstance().ShowTip(20074);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "7":
                    // Entry 2537 of Config.ConfigString is the text shown by the version error
                    // tip.
                    TipManager.GetInstance().ShowVersionErrorTip(Config.ConfigString[2537]);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "9":
                    TipManager.GetInstance().ShowTip(20082);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Server_WeiHu:
                    TipManager.GetInstance().ShowTip(50020);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
            }
        }
    }

    public IEnumerator Regist(string name, string password,string idfa="",ChannelType curChannel=ChannelType.NULL)
    {
		
        // Registration uses loading key 400, while the login coroutines use 1. EndLoading(400) at
        // the end of the reply path closes this indicator.
        LoadingControl.GetInstance().StartLoading(400);
        WWWForm registForm = new WWWForm();
        registForm.AddField("username", name);
        registForm.AddField("password", password);
        account.name = name;
		
		// Example: with ADType NONE and Channel 3, the form gets channel=3 and
		// branch_id=BranchChannel. With ADType set, channel carries ADType, and branch_id carries
		// Channel, or curChannel when that is not NULL.
		if (ADType==AdvertisementType.NONE) {
			registForm.AddField("branch_id", ((byte)BranchChannel));
			if(curChannel==ChannelType.NULL)
			{
				registForm.AddField("channel", ((int)Channel));
                Debug.LogError("!ADRegister===channel->"+((int)Channel)+"branch_id->"+((byte)BranchChannel));
                Debug.LogError( (int)Channel);
			}
			else
			{
				registForm.AddField("channel", ((int)curChannel));
                Debug.LogError("!ADRegister===channel->" + ((int)curChannel) + "branch_id->" + ((byte)BranchChannel));
                Debug.LogError((int)curChannel);
			}
		}else{
			registForm.AddField("channel", ((int)ADType));
			if(curChannel==ChannelType.NULL)
			{
				registForm.AddField("branch_id", ((int)Channel));
                Debug.LogError("ADRegister===channel->" + ((int)ADType) + "branch_id->" + ((int)Channel));
			}
			else
			{
				registForm.AddField("branch_id", ((int)curChannel));
                Debug.LogError("ADRegister===channel->" + ((int)ADType) + "branch_id->" + ((int)curChannel));
			}
		}

        // The "idfa" field holds the device ID alone. When GameManager reports a non-empty IMEI it
        // becomes "deviceId#imei".
        if (string.IsNullOrEmpty(GameManager.GetIMEI()))
        {
            registForm.AddField("idfa", GameManager.GetDeviceID());
        }
        else
        {
            registForm.AddField("idfa", GameManager.GetDeviceID() + "#" + GameManager.GetIMEI());
        }

		WWW registWWW = new WWW(Config.LoginServerURL + Config.RegistInterface,registForm);
		yield return registWWW;
        // A transport failure ends loading with tip 22 but still reaches the panel refresh at the
        // end of the method.
        if (registWWW.error != null && !registWWW.error.Equals(string.Empty))
        {
            LoadingControl.GetInstance().EndLoading(400);
            TipManager.GetInstance().ShowTip(22);
        }
        else
        {
            // Only fields one, two and four are read. Registration does not connect to the game
            // logic server here, so the host field is ignored.
            string[] strList = registWWW.text.Split(',');
            string status = strList[0];
			
            switch (status)
            {
                case Regist_Succeed_New_User:
                    // These keys are what GuestRegist checks later to decide whether a saved login
                    // already exists.
                    PlayerPrefs.SetString("loginName", name);
                    PlayerPrefs.SetString("loginPassword", password);
					PlayerPrefs.Save();
                    SaveUserInfo(name, password);
                    // The credentials are saved before udid is parsed, so a malformed id field
                    // still leaves them stored.
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
					mess = strList[3];
					
                    Debug.Log("Regist_Succeed");
					
                    TipManager.GetInstance().ShowTip(20080);
					// Channel changes only on success, and only when the caller named a channel.
					if (curChannel != ChannelType.NULL)
					{
						Channel=curChannel;
					}
					// After success, the start panel either restarts its login item through
					// OnLoginSDK, or the panel is shown if it has no login item. Nothing happens
					// when GetPanel returns null.
					StartPanel startPanel=(StartPanel)PanelManager.GetInstance().GetPanel(Config.StartPanel);
					if (startPanel!=null)
					{
						if (startPanel.GetLoginItem()!=null)
						{	
							startPanel.GetLoginItem().OnLoginSDK();
						}
						else
						{
							PanelManager.GetInstance().ShowPanel(Config.StartPanel);
						}
				    }
                    if (GetAreaType() == AreaType.Russian)
                    {
                    }
                    else if (GetAreaType() == AreaType.Formosa)
                    {
                    }
                    break;
                // A locked account only logs here; no tip is shown.
                case Account_Locked:
                    Debug.Log("Account_Locked");
                    break;
                case Password_Not_Correct:
                    Debug.Log("Password_Not_Correct");
                    TipManager.GetInstance().ShowTip(21);
                    break;
                case Account_Exist_On_Regist:
                    Debug.Log("Account_Exist");
                    TipManager.GetInstance().ShowTip(20079);
                    break;
                case "6":
                    TipManager.GetInstance().ShowTip(20074);
                    break;
                case "7":
                    TipManager.GetInstance().ShowVersionErrorTip(Config.ConfigString[2537]);
                    break;
				case "8":
				    TipManager.GetInstance().ShowTip(41051);
				    break;
            }
            // Loading is ended after the switch, so it closes for every status, including ones
            // that match no case.
            LoadingControl.GetInstance().EndLoading(400);
        }
		// The current panel is refreshed on both the transport-failure path and the reply path.
		PanelManager.GetInstance().RefrushCurrentPanel();
    }

    /// <summary>
    /// Guest registration always sends Channel as "channel" and has no curChannel parameter. On
    /// success it does not touch the start panel.
    /// </summary>
    public IEnumerator GuestRegist(string name, string password, string idfa = "")
    {
        LoadingControl.GetInstance().StartLoading(400);
        WWWForm registForm = new WWWForm();
        registForm.AddField("username", name);
        registForm.AddField("password", password);
        account.name = name;
        registForm.AddField("channel", ((int)Channel));
        if (Channel == ChannelType.App_Store)
        {
            // The idfa parameter is posted only for the App_Store channel. Other channels omit the
            // field entirely.
            registForm.AddField("idfa", idfa);
        }
        registForm.AddField("branch_id", ((byte)BranchChannel));

        WWW registWWW = new WWW(Config.LoginServerURL + Config.RegistInterface, registForm);
        yield return registWWW;
        if (registWWW.error != null && !registWWW.error.Equals(string.Empty))
        {
            LoadingControl.GetInstance().EndLoading(400);
            TipManager.GetInstance().ShowTip(22);
        }
        else
        {
            string[] strList = registWWW.text.Split(',');
            string status = strList[0];

            switch (status)
            {
                case Regist_Succeed_New_User:
                    PlayerPrefs.SetString("loginName", name);
                    PlayerPrefs.SetString("loginPassword", password);
                    PlayerPrefs.Save();
                    SaveUserInfo(name, password);
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    mess = strList[3];

                    Debug.Log("Regist_Succeed");

                    TipManager.GetInstance().ShowTip(20080);

                    // After a guest registration, the server list opens and the game is marked as
                    // a visitor login.
                    PanelManager.GetInstance().ShowPanel(Config.ServersPanel);
                    GameManager.GetInstance().isVisitorLogin = true;

                    //拉起SDK登陆
                    IsLoginSdk = true;
                    if (GetAreaType() == AreaType.Russian)
                    {
                    }
                   
                    break;
                case Account_Locked:
                    Debug.Log("Account_Locked");
                    break;
                case Password_Not_Correct:
                    Debug.Log("Password_Not_Correct");
                    TipManager.GetInstance().ShowTip(21);
                    break;
                // An existing account triggers a fallback login only when no "loginName" is saved
                // yet. PlayerPrefs.GetString gives an empty string for a missing key, which passes
                // the check.
                case Account_Exist_On_Regist:
                    string loginName = PlayerPrefs.GetString("loginName");
                    string loginPassword = PlayerPrefs.GetString("loginPassword");
		            if (loginName == null || loginName.Equals(string.Empty))
		            {
			                    Debug.Log("Account_Exist_On_Regist + loginname ");
			                    PlayerPrefs.SetString("loginName", name);
			                    PlayerPrefs.SetString("loginPassword", password);
								PlayerPrefs.Save();
                                SaveUserInfo(name, password);
			                    // The fallback Login is started but not awaited. EndLoading(400)
			                    // below runs at once, while Login's own loading key 1 stays
			                    // active.
			                    StartCoroutine(GetInstance().Login(name, password, GetInstance().currentServerId, true, ChannelType.NULL));
		            }
                    break;
                case "6":
                    TipManager.GetInstance().ShowTip(20074);
                    break;
                case "7":
                    TipManager.GetInstance().ShowVersionErrorTip(Config.ConfigString[2537]);
                    break;
                case "8":
                    TipManager.GetInstance().ShowTip(41051);
                    break;
            }
            // As in Regist, every reply status ends loading key 400, including statuses with no
            // case.
            LoadingControl.GetInstance().EndLoading(400);
        }
    }
    /// <summary>
    /// 重连
    /// </summary>
    /// <returns></returns>
    public IEnumerator Reconnection()
    {
        // Nothing here reconnects. When uri holds a host from an earlier successful login, the
        // reconnection tip is shown and the method stops. Otherwise tip 23 is shown. Both paths
        // end loading key 0 and refresh the panel.
        if (uri != null && uri.Host != null && !uri.Host.Equals(string.Empty))
        {
            TipManager.GetInstance().ShowReconnectionTip();
            LoadingControl.GetInstance().EndLoading(0);
            PanelManager.GetInstance().RefrushCurrentPanel();

            yield break;
        }
        TipManager.GetInstance().ShowTip(23);
		LoadingControl.GetInstance().EndLoading(0);
		PanelManager.GetInstance().RefrushCurrentPanel();
    }

    /// <summary>
    /// 设置性别
    /// </summary>
    /// <param name="sex"></param>
    /// <returns></returns>
    public IEnumerator SetPlayerSex(byte sex)
    {
        // Both values are posted as strings. Only a transport failure is reported, as tip 22. The
        // reply text is logged but never parsed, so a server-side rejection is not shown.
        WWWForm sexForm = new WWWForm();
        sexForm.AddField("udid", account.id.ToString());
        sexForm.AddField("sex", sex.ToString());
        WWW sexWWW = new WWW(Config.LoginServerURL + Config.SetPlayerSexInterface, sexForm);
        yield return sexWWW;

        Debug.Log("Receive JSON : " + sexWWW.text);

        if (sexWWW.error != null && !sexWWW.error.Equals(string.Empty))
        {
            TipManager.GetInstance().ShowTip(22);
        }
        yield break;
    }

    /// <summary>
    /// The parameter order differs from the field names: provinceID is posted as "district" and
    /// areaID as "city". As in SetPlayerSex, only transport failures reach the user.
    /// </summary>
    public IEnumerator SetPlayerArea(ushort areaID, ushort provinceID)
    {
        WWWForm areaForm = new WWWForm();
        areaForm.AddField("udid", account.id.ToString());
        areaForm.AddField("district", provinceID);
		areaForm.AddField("city", areaID);
		
        WWW areaWWW = new WWW(Config.LoginServerURL + Config.SetPlayerAreaInterface, areaForm);
        yield return areaWWW;

        Debug.Log("Receive JSON : " + areaWWW.text);
        if (areaWWW.error != null && !areaWWW.error.Equals(string.Empty))
        {
            TipManager.GetInstance().ShowTip(22);
        }
        yield break;
    }

    /// <summary>
    /// Naming goes to PlayerAction with no HTTP request from this class.
    /// </summary>
    public void SetPlayerName(string name)
    {
        PlayerAction.GetInstance().SetPlayerName(name);
    }

    /// <summary>
    /// Login91 starts no loading indicator and sends no version or channel fields. Transport
    /// failures and failed connects show tip 22 rather than 20054.
    /// </summary>
    public IEnumerator Login91(string Id91, string name91)
    {
        WWWForm loginForm = new WWWForm();
        loginForm.AddField("spid", Id91);
        loginForm.AddField("nickname", name91);
        // Latitude and longitude are posted from whatever the account record holds; this class
        // never assigns them.
        loginForm.AddField("latitude", account.latitude);
        loginForm.AddField("longitude", account.longitude);
        loginForm.AddField("avatar", "default");
        account.name = name91;

        WWW loginWWW = new WWW(Config.LoginServerURL + Config.LoginInterface91, loginForm);
        yield return loginWWW;

        Debug.Log("Receive JSON : " + loginWWW.text);

        if (loginWWW.error != null && !loginWWW.error.Equals(string.Empty))
        {
            TipManager.GetInstance().ShowTip(22);
        }
        else
        {
            string[] strList = loginWWW.text.Split(',');
            string status = strList[0];
            string logic = string.Empty;
            switch (status)
            {
                // Statuses "0" and "1" run the same steps, parse the same reply layout as Login,
                // and differ only in the logged text.
                case Regist_Succeed_New_User:
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    logic = "http://" + strList[2];
					mess=strList[3];
					if (strList.Length >4 )
                    { 
                        account.isGM = byte.Parse(strList[4]); 
                    }
                    Debug.Log("Regist_Succeed_New_User");
                    uri = new Uri(logic);
                    yield return StartCoroutine(ConnectServer(uri.Host, (ushort)uri.Port, 200));
                    if (NetManager.GetInstance().Connected)
                    {
                        PlayerAction.GetInstance().InitPlayer(udid,mess);
                    }
                    else
                    {
                        Debug.Log("Create connection failed.");
                        TipManager.GetInstance().ShowTip(22);
                        NetManager.GetInstance().CloseNet();
                    }
                    break;
                case Login_Succeed_Exist_Actor:
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    logic = "http://" + strList[2];
					mess=strList[3];
					if (strList.Length >4 )
					{ 
						account.isGM = byte.Parse(strList[4]); 
					}
                    Debug.Log("Login_Succeed_Exist_Actor");
                    uri = new Uri(logic);
                    yield return StartCoroutine(ConnectServer(uri.Host, (ushort)uri.Port, 200));
                    if (NetManager.GetInstance().Connected)
                    {
                        PlayerAction.GetInstance().InitPlayer(udid,mess);
                    }
                    else
                    {
                        Debug.Log("Create connection failed.");
                        TipManager.GetInstance().ShowTip(22);
                        NetManager.GetInstance().CloseNet();
                    }
                    break;
                // Unknown account, locked account and wrong password only log in this flow, with
                // no tip.
                case Account_Not_Exist:
                    Debug.Log("Account_Not_Exist");
                    break;
                case Account_Locked:
                    Debug.Log("Account_Locked");
                    break;
                case Password_Not_Correct:
                    Debug.Log("Password_Not_Correct");
                    break;
                // These two cases call EndLoading(1), although Login91 itself never called
                // StartLoading.
                case "9":
		            TipManager.GetInstance().ShowTip(20082);
		            LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Server_WeiHu:
                    TipManager.GetInstance().ShowTip(50020);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
            }
        }
    }

    /// <summary>
    /// 乐境登录
    /// </summary>
    /// <param name="productCode"></param>
    /// <param name="token"></param>
    /// <param name="channelId"></param>
    /// <returns></returns>
    public IEnumerator LoginLJ(string productCode,string token,string channelId,string userId, int logicid)
    {
        // customChannel is taken from Channel, the same value posted as "channel". The two fields
        // therefore always carry the same number.
        var customChannel = GetCustomChannel();
		LoadingControl.GetInstance().StartLoading(1);
        WWWForm loginForm = new WWWForm();
        loginForm.AddField("productCode", productCode);
        loginForm.AddField("token", token);
        loginForm.AddField("channel", ((int)Channel));
        // The channelId argument is posted as "lengjingChannel", while "channel" carries the
        // Channel field.
        loginForm.AddField("lengjingChannel", channelId);
        loginForm.AddField("userId", userId);
        loginForm.AddField("v1", ResManager.GetInstance().GetClientVersion().version1);
        loginForm.AddField("v2", ResManager.GetInstance().GetClientVersion().version2);
        loginForm.AddField("v3", ResManager.GetInstance().GetClientVersion().version3);
		loginForm.AddField("customChannel", customChannel);
        loginForm.AddField("logicid", logicid);
		loginForm.AddField("idfa",GameManager.GetDeviceID());
        loginForm.AddField("platform", GameManager.GetPlatformId());
		loginForm.AddField("branch", ((byte)BranchChannel));

        Debug.Log("channelId::==+channelId"+ channelId);
        // The SDK user id stands in as the account name for this flow.
        account.name = userId;

        WWW loginWWW = new WWW(Config.LoginServerURL + Config.LoginInterfaceLJ, loginForm);

        Debug.Log("post:" + loginWWW.url);
        Debug.Log("post:" + loginWWW);
        yield return loginWWW;
        Debug.Log("Login : " + loginWWW.text);

        if (loginWWW.error != null && !loginWWW.error.Equals(string.Empty))
        {
			LoadingControl.GetInstance().EndLoading(1);
            TipManager.GetInstance().ShowTip(20054);
        }
        else
        {
            // The logicid argument, not currentServerId, is stored whenever any reply arrives.
            PlayerPrefs.SetInt("logicid", logicid);
            PlayerPrefs.Save();
            string[] strList = loginWWW.text.Split(',');
            string status = strList[0];
            string logic = string.Empty;
            switch (status)
            {
                case Regist_Succeed_New_User:
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    logic = "http://" + strList[2];
					mess=strList[3];
                    if (strList.Length > 4)
                    {
                        account.isGM = byte.Parse(strList[4]);
                    }
                    Debug.Log("Regist_Succeed_New_User");
                    uri = new Uri(logic);
                    yield return StartCoroutine(ConnectServer(uri.Host, (ushort)uri.Port, 200));
                    if (NetManager.GetInstance().Connected)
                    {
                        PlayerAction.GetInstance().InitPlayer(udid,mess);
                    }
                    else
                    {
                        Debug.Log("Create connection failed.");
						LoadingControl.GetInstance().EndLoading(1);
                        TipManager.GetInstance().ShowTip(20054);
                        NetManager.GetInstance().CloseNet();
                    }
                    break;
                case Login_Succeed_Exist_Actor:
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    logic = "http://" + strList[2];
					mess=strList[3];
                    if (strList.Length > 4)
                    {
                        account.isGM = byte.Parse(strList[4]);
                    }
                    Debug.Log("Login_Succeed_Exist_Actor");
                    uri = new Uri(logic);
                    yield return StartCoroutine(ConnectServer(uri.Host, (ushort)uri.Port, 200));
                    if (NetManager.GetInstance().Connected)
                    {
                        PlayerAction.GetInstance().InitPlayer(udid,mess);
                    }
                    else
                    {
                        Debug.Log("Create connection failed.");
						LoadingControl.GetInstance().EndLoading(1);
                        TipManager.GetInstance().ShowTip(20054);
                        NetManager.GetInstance().CloseNet();
                    }
                    break;
                case Account_Not_Exist:
                    Debug.Log("Account_Not_Exist");
                    TipManager.GetInstance().ShowTip(21);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Account_Locked:
                    Debug.Log("Account_Locked");
                    TipManager.GetInstance().ShowTip(20078);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Password_Not_Correct:
                    Debug.Log("Password_Not_Correct");
                    TipManager.GetInstance().ShowTip(21);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "6":
                    TipManager.GetInstance().ShowTip(20074);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "7":
                    TipManager.GetInstance().ShowVersionErrorTip(Config.ConfigString[2537]);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                // Among the login coroutines in this class, only LoginLJ logs the SDK out on
                // status "9".
                case "9":
                    TipManager.GetInstance().ShowTip(20082);
                    //这里需要登出SDK,否则下次进游戏会再次引导登陆,现在回到登陆界面,SDK会再次引导登陆
                    GameManager.GetInstance().absSDK.logout();
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Server_WeiHu:
                    TipManager.GetInstance().ShowTip(50020);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
            }
        }
    }

    /// <summary>
    /// 闪电登陆
    /// </summary>
    /// <returns></returns>
    public IEnumerator LoginQuick(string token,string uid, int quick_channel)
    {
        // LoginQuick has no server parameter. It posts and stores currentServerId, and sends
        // quick_channel as "channel_code" beside Channel as "customChannel".
        LoadingControl.GetInstance().StartLoading(1);
        WWWForm loginForm = new WWWForm();
        loginForm.AddField("token", token);
        loginForm.AddField("channel_code", quick_channel);
        loginForm.AddField("uid", uid);
        loginForm.AddField("v1", ResManager.GetInstance().GetClientVersion().version1);
        loginForm.AddField("v2", ResManager.GetInstance().GetClientVersion().version2);
        loginForm.AddField("v3", ResManager.GetInstance().GetClientVersion().version3);
        loginForm.AddField("customChannel", ((int)Channel));
        loginForm.AddField("logicid", currentServerId);
        loginForm.AddField("idfa", GameManager.GetDeviceID());
        loginForm.AddField("platform", GameManager.GetPlatformId());
		loginForm.AddField("branch", ((byte)BranchChannel));

        Debug.Log("channelId:" + quick_channel);
        // The SDK uid becomes the account name before the request is sent.
        account.name = uid;

        WWW loginWWW = new WWW(Config.LoginServerURL + Config.LoginInterfaceQuickSDK, loginForm);

        Debug.Log("post:" + loginWWW.url);
        Debug.Log("post:" + loginWWW);
        yield return loginWWW;
        Debug.Log("Login : " + loginWWW.text);

        if (loginWWW.error != null && !loginWWW.error.Equals(string.Empty))
        {
            LoadingControl.GetInstance().EndLoading(1);
            TipManager.GetInstance().ShowTip(20054);
        }
        else
        {
            // currentServerId is saved for any reply that arrived, whatever its status.
            PlayerPrefs.SetInt("logicid", currentServerId);
            PlayerPrefs.Save();
            string[] strList = loginWWW.text.Split(',');
            string status = strList[0];
            string logic = string.Empty;
            switch (status)
            {
                case Regist_Succeed_New_User:
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    logic = "http://" + strList[2];
					mess=strList[3];
                    if (strList.Length > 4)
                    {
                        account.isGM = byte.Parse(strList[4]);
                    }
                    Debug.Log("Regist_Succeed_New_User");
                    uri = new Uri(logic);
                    yield return StartCoroutine(ConnectServer(uri.Host, (ushort)uri.Port, 200));
                    if (NetManager.GetInstance().Connected)
                    {
                        PlayerAction.GetInstance().InitPlayer(udid,mess);
                    }
                    else
                    {
                        Debug.Log("Create connection failed.");
						LoadingControl.GetInstance().EndLoading(1);
                        TipManager.GetInstance().ShowTip(20054);
                        NetManager.GetInstance().CloseNet();
                    }
                    break;
                case Login_Succeed_Exist_Actor:
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    logic = "http://" + strList[2];
					mess=strList[3];
                    if (strList.Length > 4)
                    {
                        account.isGM = byte.Parse(strList[4]);
                    }
                    Debug.Log("Login_Succeed_Exist_Actor");
                    uri = new Uri(logic);
                    yield return StartCoroutine(ConnectServer(uri.Host, (ushort)uri.Port, 200));
                    if (NetManager.GetInstance().Connected)
                    {
                        PlayerAction.GetInstance().InitPlayer(udid,mess);
                    }
                    else
                    {
                        Debug.Log("Create connection failed.");
						LoadingControl.GetInstance().EndLoading(1);
                        TipManager.GetInstance().ShowTip(20054);
                        NetManager.GetInstance().CloseNet();
                    }
                    break;
                case Account_Not_Exist:
                    Debug.Log("Account_Not_Exist");
                    TipManager.GetInstance().ShowTip(21);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Account_Locked:
                    Debug.Log("Account_Locked");
                    TipManager.GetInstance().ShowTip(20078);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Password_Not_Correct:
                    Debug.Log("Password_Not_Correct");
                    TipManager.GetInstance().ShowTip(21);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "6":
                    TipManager.GetInstance().ShowTip(20074);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "7":
                    TipManager.GetInstance().ShowVersionErrorTip(Config.ConfigString[2537]);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "9":
                    TipManager.GetInstance().ShowTip(20082);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Server_WeiHu:
                    TipManager.GetInstance().ShowTip(50020);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
            }
        }
    }

    /// <summary>
    /// UC登陆
    /// </summary>
    /// <param name="sid"></param>
    /// <returns></returns>
    public IEnumerator LoginUC(string sid, int logicid)
    {
        // LoginUC clears account.name before sending and fills it only from a success reply.
        // Transport failures show tip 30005, while a failed socket connect shows 20054.
        LoadingControl.GetInstance().StartLoading(1);
        WWWForm loginForm = new WWWForm();
        loginForm.AddField("sid", sid);
        loginForm.AddField("v1", ResManager.GetInstance().GetClientVersion().version1);
        loginForm.AddField("v2", ResManager.GetInstance().GetClientVersion().version2);
        loginForm.AddField("v3", ResManager.GetInstance().GetClientVersion().version3);
        loginForm.AddField("logicid", logicid);
        loginForm.AddField("customChannel", ((int)Channel));
        loginForm.AddField("idfa", GameManager.GetDeviceID());
        // The platform text is parsed to an integer before the request is built. A non-numeric
        // value throws here, before anything is posted.
        loginForm.AddField("platform", Int32.Parse(Config.GetPlatform()));
		loginForm.AddField("branch", ((byte)BranchChannel));
        loginForm.AddField("gameid", UCConfig.gameid);
        loginForm.AddField("newType", 1);
        loginForm.AddField("type", "tanke");
		// The language id of the current game language is posted with the login.
		loginForm.AddField ("language", GameManager.GetInstance().language.id);
        account.name = string.Empty;

		Debug.Log ("customChannel : " + Channel);

        WWW loginWWW = new WWW(Config.LoginServerURL + Config.LoginInterfaceUC, loginForm);

        Debug.Log(loginWWW.url);
        yield return loginWWW;
        Debug.Log("Login : " + loginWWW.text);

        if (loginWWW.error != null && !loginWWW.error.Equals(string.Empty))
        {
            LoadingControl.GetInstance().EndLoading(1);
            TipManager.GetInstance().ShowTip(30005);
        }
        else
        {
            PlayerPrefs.SetInt("logicid", logicid);
            PlayerPrefs.Save();
            string[] strList = loginWWW.text.Split(',');
            string status = strList[0];
            string logic = string.Empty;
			
            switch (status)
            {
                case Regist_Succeed_New_User:
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    logic = "http://" + strList[2];
                    // Reading the sixth field first means a success reply must have at least six
                    // fields. With fewer, IndexOutOfRangeException ends the coroutine before any
                    // connect. When it does succeed, the Length > 4 check below always holds.
                    account.name = UCConfig.account = strList[5];
					mess=strList[3];
                    if (strList.Length > 4)
                    {
                        account.isGM = byte.Parse(strList[4]);
                    }
                    Debug.Log("Regist_Succeed_New_User");
                    uri = new Uri(logic);
                    yield return StartCoroutine(ConnectServer(uri.Host, (ushort)uri.Port, 200));
                    if (NetManager.GetInstance().Connected)
                    {
                        PlayerAction.GetInstance().InitPlayer(udid,mess);
                    }
                    else
                    {
                        Debug.Log("Create connection failed.");
						LoadingControl.GetInstance().EndLoading(1);
                        TipManager.GetInstance().ShowTip(20054);
                        NetManager.GetInstance().CloseNet();
                    }
                    break;
                case Login_Succeed_Exist_Actor:
                    udid = uint.Parse(strList[1]);
                    account.id = udid;
                    logic = "http://" + strList[2];
                    // The same sixth field sets both account.name and UCConfig.account, so the two
                    // stay equal after an existing-actor login.
                    account.name = UCConfig.account = strList[5];
					mess=strList[3];
                    if (strList.Length > 4)
                    {
                        account.isGM = byte.Parse(strList[4]);
                    }
                    Debug.Log("Login_Succeed_Exist_Actor");
                    uri = new Uri(logic);
                    yield return StartCoroutine(ConnectServer(uri.Host, (ushort)uri.Port, 200));
                    if (NetManager.GetInstance().Connected)
                    {
                        PlayerAction.GetInstance().InitPlayer(udid,mess);
                    }
                    else
                    {
                        Debug.Log("Create connection failed.");
						LoadingControl.GetInstance().EndLoading(1);
                        TipManager.GetInstance().ShowTip(20054);
                        NetManager.GetInstance().CloseNet();
                    }
                    break;
                // From here on the error statuses get the same tips and EndLoading(1) calls as in
                // LoginQuick. Status "8" and any other unlisted value still end nothing.
                case Account_Not_Exist:
                    Debug.Log("Account_Not_Exist");
                    TipManager.GetInstance().ShowTip(21);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Account_Locked:
                    Debug.Log("Account_Locked");
                    TipManager.GetInstance().ShowTip(20078);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Password_Not_Correct:
                    Debug.Log("Password_Not_Correct");
                    TipManager.GetInstance().ShowTip(21);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "6":
                    TipManager.GetInstance().ShowTip(20074);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "7":
                    TipManager.GetInstance().ShowVersionErrorTip(Config.ConfigString[2537]);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case "9":
                    TipManager.GetInstance().ShowTip(20082);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
                case Server_WeiHu:
                    TipManager.GetInstance().ShowTip(50020);
                    LoadingControl.GetInstance().EndLoading(1);
                    break;
            }
        }
    }
}
