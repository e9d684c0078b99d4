// A small replacement for DOTween, which no registry here serves: only what this project calls.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Moves every live tween on once a frame, from a GameObject of its own made with the first
    /// tween, as DOTween does.
    /// </summary>
    internal class DOTweenComponent : MonoBehaviour
    {
        private static readonly List<Tween> tweens = new List<Tween>();

        private static DOTweenComponent instance;

        internal static void Add(Tween tween)
        {
            if (instance == null)
            {
                GameObject host = new GameObject("[DOTween]");
                DontDestroyOnLoad(host);
                instance = host.AddComponent<DOTweenComponent>();
            }
            tweens.Add(tween);
        }

        internal static void Remove(Tween tween)
        {
            tweens.Remove(tween);
        }

        private void Update()
        {
            tweens.FindAll(tween => tween.Advance(Time.deltaTime)).ForEach(Remove);
        }
    }
}
