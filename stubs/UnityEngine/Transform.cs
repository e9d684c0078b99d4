// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for Unity's Transform, holding the scale only.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
    }
}
