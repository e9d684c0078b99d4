// Stand-in for the Unity engine, which can't run here: only the members this project calls.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Stand-in for Unity's MonoBehaviour: its lifecycle state and its coroutines, which
    /// EngineLoop resumes.
    /// </summary>
    public class MonoBehaviour : Component
    {
        internal bool awoken;

        internal bool started;

        private readonly List<(IEnumerator routine, float resumeAt)> routines = new List<(IEnumerator routine, float resumeAt)>();

        /// <summary>
        /// Runs the routine at once up to its first yield.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Resume(routine);
        }

        public void StopAllCoroutines()
        {
            routines.Clear();
        }

        internal void ResumeCoroutines()
        {
            List<(IEnumerator routine, float resumeAt)> due = routines.FindAll(entry => Time.time >= entry.resumeAt);
            routines.RemoveAll(entry => Time.time >= entry.resumeAt);
            due.ForEach(entry => Resume(entry.routine));
        }

        private void Resume(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                WaitForSeconds wait = routine.Current as WaitForSeconds;
                routines.Add((routine, Time.time + (wait == null ? 0f : wait.seconds)));
            }
        }
    }
}
