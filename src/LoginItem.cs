using UnityEngine;

/// <summary>
/// The StartPanel's login item: shows the saved account and logs in with it.
/// </summary>
public class LoginItem : MonoBehaviour
{
    UILabel nameLabel;

    void Awake()
    {
        nameLabel = new GameObject("LoginName").AddComponent<UILabel>();
    }

    public void Refresh()
    {
        nameLabel.text = PlayerPrefs.GetString("loginName");
    }

    public void OnLoginSDK()
    {
        AccountControl control = AccountControl.GetInstance();
        control.StartCoroutine(control.Login(PlayerPrefs.GetString("loginName"), PlayerPrefs.GetString("loginPassword"), control.currentServerId, true, ChannelType.NULL));
    }
}
