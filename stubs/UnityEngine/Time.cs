// Stand-in for the Unity engine, which can't run here: only the members this project calls.

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for Unity's Time, moved on by EngineLoop.
    /// </summary>
    public static class Time
    {
        public static float time { get; internal set; }

        public static float deltaTime { get; internal set; }
    }
}
