using System;
using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// The resource update: compares the client's version with the resource server's and downloads
/// the server's files when it is newer.
/// </summary>
public class ResManager
{
    public class Version
    {
        public int version1;
        public int version2;
        public int version3;

        /// <summary>
        /// Size of the update's files in bytes
        /// </summary>
        public long fileSize;
    }

    /// <summary>
    /// Counts the files of the running download
    /// </summary>
    ResGameObject download;

    static ResManager instance;
    public static ResManager GetInstance()
    {
        if (instance == null)
        {
            instance = new ResManager();
        }
        return instance;
    }

    /// <summary>
    /// The shipped version until an update replaces it with the one kept in PlayerPrefs.
    /// </summary>
    public Version GetClientVersion()
    {
        string clientVersion = PlayerPrefs.GetString("clientVersion");
        return ParseVersion(clientVersion.Equals(string.Empty) ? Config.ClientVersion : clientVersion);
    }

    public bool IsDownloadEnd()
    {
        return download == null || download.isDone;
    }

    public float GetDownloadPro()
    {
        return download == null ? 0 : download.GetProgress();
    }

    /// <summary>
    /// The resource server answers its version and the files' size, then a file a line.
    /// </summary>
    public IEnumerator UpdateRes()
    {
        WWW versionWWW = new WWW(Config.ResServerURL + "version");
        yield return versionWWW;
        if (versionWWW.error != null)
        {
            Debug.LogError("Resource version: " + versionWWW.error);
            yield break;
        }
        string[] lines = versionWWW.text.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        string[] head = lines[0].Split(',');
        Version serverVersion = ParseVersion(head[0]);
        serverVersion.fileSize = long.Parse(head[1]);
        if (!IsNewer(serverVersion, GetClientVersion()))
        {
            Debug.Log("Resources are up to date.");
            yield break;
        }

        download = new ResGameObject();
        download.onProgress = delegate(float progress) { Debug.Log("Download progress: " + progress); };
        download.SetProgress(0, lines.Length - 1);
        ResLoading.Show(serverVersion);
        string folder = Path.Combine(Application.persistentDataPath, "res");
        Directory.CreateDirectory(folder);
        for (int i = 1; i < lines.Length; i++)
        {
            WWW fileWWW = new WWW(Config.ResServerURL + "files/" + lines[i]);
            yield return fileWWW;
            if (fileWWW.error != null)
            {
                Debug.LogError("Resource " + lines[i] + ": " + fileWWW.error);
                yield break;
            }
            File.WriteAllBytes(Path.Combine(folder, lines[i]), fileWWW.bytes);
            download.AddProgress();
        }
        download.isDone = true;
        PlayerPrefs.SetString("clientVersion", head[0]);
        PlayerPrefs.Save();
        // One frame for ResLoading to see the end and hide before the game goes on.
        yield return null;
    }

    static Version ParseVersion(string text)
    {
        string[] parts = text.Split('.');
        Version version = new Version();
        version.version1 = Int32.Parse(parts[0]);
        version.version2 = Int32.Parse(parts[1]);
        version.version3 = Int32.Parse(parts[2]);
        return version;
    }

    static bool IsNewer(Version a, Version b)
    {
        if (a.version1 != b.version1)
        {
            return a.version1 > b.version1;
        }
        if (a.version2 != b.version2)
        {
            return a.version2 > b.version2;
        }
        return a.version3 > b.version3;
    }
}
