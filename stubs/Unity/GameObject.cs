// Stand-in for the Unity engine's GameObject. There is no renderer, so showing or hiding one
// is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public bool activeSelf { get; private set; }

        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
        }

        /// <summary>
        /// Adds the component and calls its Awake at once, as the engine does.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.name = name;
            component.gameObject = this;
            EngineLoop.Add(component);
            return component;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Console.WriteLine(name + (value ? " shown" : " hidden"));
        }
    }
}
