// Stand-in for the Unity engine's namespace UnityEngine.UI, which ActivityBuild names and uses
// nothing of. A namespace needs one type to exist.
namespace UnityEngine.UI
{
    internal static class Namespace
    {
    }
}
