// Stand-in for the Unity engine's Application: the device's data folder, which the host sets.
namespace UnityEngine
{
    public static class Application
    {
        public static string persistentDataPath = "device";
    }
}
