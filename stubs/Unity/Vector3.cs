// Stand-in for the Unity engine's Vector3, which IUnit names and nothing reads.
namespace UnityEngine
{
    public struct Vector3
    {
    }
}
