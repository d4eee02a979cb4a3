/*
 * Counts open loadings by id and keeps one mask object active while any is open; the mask is
 * created along with the singleton.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The loading mask, shown while any loading is open.
/// </summary>
public class LoadingControl
{
    readonly List<int> loadings = new List<int>();

    readonly GameObject mask = new GameObject("Loading");

    static LoadingControl instance;
    public static LoadingControl GetInstance()
    {
        if (instance == null)
        {
            instance = new LoadingControl();
        }
        return instance;
    }

    public void StartLoading(int id)
    {
        loadings.Add(id);
        // Only the first loading of a run shows the mask; a repeated id is counted again and needs
        // its own EndLoading.
        if (loadings.Count == 1)
        {
            NGUITools.SetActive(mask, true);
        }
    }

    public void EndLoading(int id)
    {
        // An id that is not open removes nothing and leaves the mask as it is.
        if (loadings.Remove(id) && loadings.Count == 0)
        {
            NGUITools.SetActive(mask, false);
        }
    }
}
