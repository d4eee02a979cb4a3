// Stand-in for the channel's sign-in SDK, which can't be had here: its logout ends the SDK
// session and prints so.
using UnityEngine;

public class ChannelSDK : AbsSDK
{
    public override void logout()
    {
        Debug.Log("Channel SDK: signed out, the SDK session has ended");
    }
}
