/*
 * Makes its LoginItem in Awake and passes each Refresh on to it, which reloads the saved login
 * name.
 */
using UnityEngine;

public class StartPanel : BasePanel
{
    LoginItem loginItem;

    void Awake()
    {
        loginItem = new GameObject("LoginItem").AddComponent<LoginItem>();
    }

    public LoginItem GetLoginItem()
    {
        return loginItem;
    }

    public override void Refresh()
    {
        loginItem.Refresh();
    }
}
