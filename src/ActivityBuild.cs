/*
 * Unity component for a GameObject, declaring a private parameterless OnClick method.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActivityBuild : MonoBehaviour
{

    private void OnClick()
    {
    }
}
