/*
 * Resource tests check the update download on a first start and its absence on later starts.
 * Progress, titles and panel changes are read from the printed output. Files land under
 * persistentDataPath, and the client version is stored in PlayerPrefs.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ResourceTests : SceneTest
{
    [Fact]
    public void AFirstStartDownloadsTheUpdateAndASecondStartDoesNot()
    {
        string first = Output();
        string[] files = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "res"));
        // The expected title size is the total byte count of the files in res beside the test
        // binaries.
        long size = files.Sum(file => new FileInfo(file).Length);
        Assert.Contains("DownloadTitle: " + Config.ConfigString[1500].Replace("{A}", size.ToString()), first);
        Assert.Contains("DownloadPercent: 33%", first);
        int shown = first.IndexOf("DownloadPanel shown");
        // The hide must fall after the download panel is shown and before the start panel appears.
        Assert.InRange(first.IndexOf("DownloadPanel hidden", shown), shown, first.IndexOf("StartPanel shown"));
        foreach (string file in files)
        {
            // Each downloaded file must match its source byte for byte under
            // persistentDataPath/res.
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "res", Path.GetFileName(file))));
        }

        // Skipping the earlier output leaves only the second start's lines for the checks below.
        int start = Output().Length;
        StartGame();
        string second = Output().Substring(start);
        Assert.Contains("Resources are up to date.", second);
        Assert.DoesNotContain("DownloadPanel shown", second);
        Assert.Contains("StartPanel shown", second);
        ResManager.Version version = ResManager.GetInstance().GetClientVersion();
        // After the update the client reports version 1.0.1.
        Assert.Equal(new int[] { 1, 0, 1 }, new int[] { version.version1, version.version2, version.version3 });
    }

    [Fact]
    public void ALaterClientVersionDownloadsNothing()
    {
        NewDevice();
        // A stored version of 1.1.0 is past the update's 1.0.1, so the start skips the download.
        PlayerPrefs.SetString("clientVersion", "1.1.0");
        int start = Output().Length;
        StartGame();
        Assert.DoesNotContain("DownloadPanel shown", Output().Substring(start));
    }
}
