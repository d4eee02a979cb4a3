// Stand-in for the Unity engine's MonoBehaviour: its GameObject and StartCoroutine. The engine
// loop (EngineLoop) calls its Awake, Start and Update.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Object
    {
        public GameObject gameObject;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return EngineLoop.StartCoroutine(routine);
        }
    }
}
