// Stand-in for NGUI's UILabel. There is no renderer, so the text is printed when it is set.
using System;
using UnityEngine;

public class UILabel : MonoBehaviour
{
    string mText = string.Empty;

    public string text
    {
        get { return mText; }
        set
        {
            mText = value;
            Console.WriteLine(name + ": " + value);
        }
    }
}
