// Stand-in for the Unity engine's Coroutine: a routine stepped once a frame. What it yields
// decides when it goes on: a WWW when it is done, a Coroutine when that one ends, else the next
// frame.
using System.Collections;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        readonly IEnumerator routine;

        internal bool done;

        internal Coroutine(IEnumerator routine)
        {
            this.routine = routine;
        }

        internal void Step()
        {
            WWW www = routine.Current as WWW;
            Coroutine inner = routine.Current as Coroutine;
            if ((www != null && !www.isDone) || (inner != null && !inner.done))
            {
                return;
            }
            try
            {
                done = !routine.MoveNext();
            }
            catch (System.Exception e)
            {
                // As in Unity, an exception ends the coroutine and is logged.
                Debug.LogError(e);
                done = true;
            }
        }
    }
}
