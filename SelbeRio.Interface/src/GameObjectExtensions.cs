using UnityEngine;

namespace SelbeRio.Events
{
    public static class GameObjectExtensions
    {
        /// <summary>
        /// The component of that type on the GameObject, else a new one added.
        /// </summary>
        public static T GetOrAddComponent<T>(this GameObject gameObject) where T : Component
        {
            T component = gameObject.GetComponent<T>();
            if (component == null)
            {
                component = gameObject.AddComponent<T>();
            }
            return component;
        }
    }
}
