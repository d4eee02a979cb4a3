// Stand-in for NGUI's UIProgressBar: its value from 0 to 1. The label beside it prints the
// percent.
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public float value;
}
