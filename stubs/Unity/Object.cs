// Stand-in for the Unity engine's UnityEngine.Object: only the name that the game reads.
namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }
}
