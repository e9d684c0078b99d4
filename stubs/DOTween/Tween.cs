// A small replacement for DOTween, which no registry here serves: only what this project calls.
using System;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Moves a transform's localScale from where it stands to an end value over a duration,
    /// linearly, a step each frame.
    /// </summary>
    public class Tween
    {
        private readonly Transform target;

        private readonly Vector3 startValue;

        private readonly Vector3 endValue;

        private readonly float duration;

        private float elapsed;

        internal Tween(Transform target, Vector3 endValue, float duration)
        {
            this.target = target;
            this.startValue = target.localScale;
            this.endValue = endValue;
            this.duration = duration;
            DOTweenComponent.Add(this);
        }

        public Tween SetEase(Ease ease)
        {
            return this;
        }

        /// <summary>
        /// Stops the tween; with complete, the target jumps to the end value first.
        /// </summary>
        public void Kill(bool complete)
        {
            if (complete)
            {
                target.localScale = endValue;
            }
            DOTweenComponent.Remove(this);
        }

        /// <summary>
        /// Moves the tween on by deltaTime; true once it has reached its end.
        /// </summary>
        internal bool Advance(float deltaTime)
        {
            elapsed = Math.Min(elapsed + deltaTime, duration);
            float t = duration > 0f ? elapsed / duration : 1f;
            target.localScale = new Vector3(startValue.x + (endValue.x - startValue.x) * t, startValue.y + (endValue.y - startValue.y) * t, startValue.z + (endValue.z - startValue.z) * t);
            return elapsed >= duration;
        }
    }
}
