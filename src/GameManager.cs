using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// The game's start: the engine creates it with the scene.
/// </summary>
public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Whether the login is a visitor's
    /// </summary>
    public bool isVisitorLogin;

    public AbsSDK absSDK;

    public LanguageInfo language = new LanguageInfo();

    static GameManager instance;
    public static GameManager GetInstance()
    {
        return instance;
    }

    void Awake()
    {
        instance = this;
        absSDK = new ChannelSDK();
    }

    IEnumerator Start()
    {
        yield return StartCoroutine(ResManager.GetInstance().UpdateRes());
        PanelManager.GetInstance().ShowPanel(Config.StartPanel);
    }

    /// <summary>
    /// Empty where the device has no IMEI.
    /// </summary>
    public static string GetIMEI()
    {
        return string.Empty;
    }

    /// <summary>
    /// Made on the device's first start and kept in PlayerPrefs.
    /// </summary>
    public static string GetDeviceID()
    {
        string deviceId = PlayerPrefs.GetString("deviceId");
        if (deviceId.Equals(string.Empty))
        {
            deviceId = Guid.NewGuid().ToString("N");
            PlayerPrefs.SetString("deviceId", deviceId);
            PlayerPrefs.Save();
        }
        return deviceId;
    }

    public static int GetPlatformId()
    {
        return Int32.Parse(Config.GetPlatform());
    }
}
