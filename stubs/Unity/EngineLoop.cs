// Stand-in for the Unity engine's player loop, which the engine itself runs and a host program
// drives here: Awake when a component is added, Start before its first Update, Update once a
// frame on an active GameObject, then each running coroutine steps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        static readonly List<MonoBehaviour> notStarted = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>
        /// True while any coroutine runs.
        /// </summary>
        public static bool Busy
        {
            get { return coroutines.Count > 0; }
        }

        internal static void Add(MonoBehaviour component)
        {
            components.Add(component);
            notStarted.Add(component);
            Call(component, "Awake");
        }

        internal static Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            coroutine.Step();
            if (!coroutine.done)
            {
                coroutines.Add(coroutine);
            }
            return coroutine;
        }

        static void Frame()
        {
            foreach (MonoBehaviour component in notStarted.ToArray())
            {
                notStarted.Remove(component);
                IEnumerator routine = Call(component, "Start") as IEnumerator;
                if (routine != null)
                {
                    StartCoroutine(routine);
                }
            }
            foreach (MonoBehaviour component in components.ToArray())
            {
                if (component.gameObject.activeSelf)
                {
                    Call(component, "Update");
                }
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                coroutine.Step();
            }
            coroutines.RemoveAll(c => c.done);
        }

        /// <summary>
        /// Runs frames, about sixty a second, until no coroutine is left.
        /// </summary>
        public static void RunWhileBusy()
        {
            do
            {
                Frame();
                Thread.Sleep(16);
            }
            while (Busy);
        }

        static object Call(MonoBehaviour component, string message)
        {
            MethodInfo method = component.GetType().GetMethod(message, Flags, Type.EmptyTypes);
            return method == null ? null : method.Invoke(component, null);
        }
    }
}
