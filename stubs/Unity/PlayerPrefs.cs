// Stand-in for the Unity engine's PlayerPrefs: kept in a file in the device's folder
// (Application.persistentDataPath), so that a second start finds them; a new folder is a new
// device.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string loadedPath;
        static Dictionary<string, string> prefs;

        static string FilePath
        {
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); }
        }

        static Dictionary<string, string> Prefs
        {
            get
            {
                // Unlike Unity, the stub reloads its table from the file whenever
                // persistentDataPath changes, so a test can move to a new device folder.
                if (loadedPath != FilePath)
                {
                    loadedPath = FilePath;
                    prefs = File.Exists(loadedPath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(loadedPath))
                        : new Dictionary<string, string>();
                }
                return prefs;
            }
        }

        public static void SetString(string key, string value)
        {
            Prefs[key] = value;
        }

        public static string GetString(string key)
        {
            string value;
            return Prefs.TryGetValue(key, out value) ? value : string.Empty;
        }

        public static void SetInt(string key, int value)
        {
            Prefs[key] = value.ToString();
        }

        /// <summary>
        /// Only this call writes the file, while Unity also writes PlayerPrefs when the application
        /// quits.
        /// </summary>
        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Prefs));
        }
    }
}
