/*
 * Keeps each panel by name, creating it on its first show, and remembers the last one shown so
 * RefrushCurrentPanel can refresh it again.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelManager
{
    readonly Dictionary<string, BasePanel> panels = new Dictionary<string, BasePanel>();

    BasePanel currentPanel;

    static PanelManager instance;
    public static PanelManager GetInstance()
    {
        if (instance == null)
        {
            instance = new PanelManager();
        }
        return instance;
    }

    /// <summary>
    /// An open panel, else null.
    /// </summary>
    public BasePanel GetPanel(string panelName)
    {
        BasePanel panel;
        // A name never shown leaves panel null.
        panels.TryGetValue(panelName, out panel);
        return panel;
    }

    /// <summary>
    /// Opens the panel and makes it the current one.
    /// </summary>
    public void ShowPanel(string panelName)
    {
        BasePanel panel;
        if (!panels.TryGetValue(panelName, out panel))
        {
            GameObject panelObject = new GameObject(panelName);
            // Only Config.StartPanel gets its own component; any other name gets a plain
            // BasePanel, whose Refresh does nothing.
            panel = panelName == Config.StartPanel ? panelObject.AddComponent<StartPanel>() : panelObject.AddComponent<BasePanel>();
            panels[panelName] = panel;
        }
        // Showing a panel does not hide the one shown before; only currentPanel moves.
        NGUITools.SetActive(panel.gameObject, true);
        currentPanel = panel;
        // Refresh runs on every show, not just the first, so a panel shown again picks up current
        // data.
        currentPanel.Refresh();
    }

    public void RefrushCurrentPanel()
    {
        if (currentPanel != null)
        {
            currentPanel.Refresh();
        }
    }
}
