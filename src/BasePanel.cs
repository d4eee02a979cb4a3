/*
 * A panel whose Refresh does nothing unless a subclass overrides it.
 */
using UnityEngine;

public class BasePanel : MonoBehaviour
{
    public virtual void Refresh()
    {
    }
}
