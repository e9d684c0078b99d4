// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for Unity's Component: a part of one GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get
            {
                return gameObject.transform;
            }
        }
    }
}
