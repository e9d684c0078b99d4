// Stand-in for the Unity engine, which can't run here. Unity does not expose its loop; this
// call of the stand-in's own runs frames for the host's part (the example and the tests).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Runs frames as Unity's player loop does: Start once before a component's first frame,
    /// Update every frame, then the coroutines whose wait has elapsed.
    /// </summary>
    public static class EngineLoop
    {
        /// <summary>
        /// A power of two, so that frame times add up exactly.
        /// </summary>
        public const float FrameTime = 1f / 64f;

        /// <summary>
        /// Runs frames for the given span of time, one frame at the least.
        /// </summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
            for (int i = 0; i < frames; i++)
            {
                Time.deltaTime = FrameTime;
                Time.time += FrameTime;
                List<MonoBehaviour> behaviours = GameObject.all.Where(gameObject => gameObject.active)
                    .SelectMany(gameObject => gameObject.components.OfType<MonoBehaviour>())
                    .Where(behaviour => behaviour.awoken).ToList();
                foreach (MonoBehaviour behaviour in behaviours.Where(behaviour => !behaviour.started))
                {
                    behaviour.started = true;
                    GameObject.Call(behaviour, "Start");
                }
                behaviours.ForEach(behaviour => GameObject.Call(behaviour, "Update"));
                behaviours.ForEach(behaviour => behaviour.ResumeCoroutines());
            }
        }
    }
}
