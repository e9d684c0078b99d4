// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Stand-in for Unity's Scene.
    /// </summary>
    public struct Scene
    {
        public string name { get; internal set; }
    }
}
