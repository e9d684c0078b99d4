// A small replacement for DOTween, which no registry here serves: only what this project calls.
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// The tween shortcuts on Unity's types.
    /// </summary>
    public static class ShortcutExtensions
    {
        public static Tween DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new Tween(target, endValue, duration);
        }
    }
}
