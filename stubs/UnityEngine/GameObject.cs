// Stand-in for the Unity engine, which can't run here: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for Unity's GameObject: holds its components, wakes them as Unity does and
    /// delivers messages to them.
    /// </summary>
    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();

        internal readonly List<Component> components = new List<Component>();

        internal bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            all.Add(this);
        }

        public Transform transform { get; }

        /// <summary>
        /// Awake runs at once on an active GameObject; on an inactive one it waits for SetActive(true).
        /// </summary>
        public T AddComponent<T>() where T : Component
        {
            T component = Activator.CreateInstance<T>();
            component.gameObject = this;
            components.Add(component);
            if (active)
            {
                Wake(component);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)components.Find(component => component is T);
        }

        public void SetActive(bool value)
        {
            active = value;
            if (active)
            {
                components.FindAll(component => component is MonoBehaviour behaviour && !behaviour.awoken).ForEach(Wake);
            }
        }

        /// <summary>
        /// Calls the method of that name, public or not, on every component that has one.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in components.ToArray())
            {
                Call(component, methodName);
            }
        }

        private static void Wake(Component component)
        {
            if (component is MonoBehaviour behaviour)
            {
                behaviour.awoken = true;
                Call(behaviour, "Awake");
            }
        }

        internal static void Call(Component component, string methodName)
        {
            for (Type type = component.GetType(); type != typeof(Component); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }
}
