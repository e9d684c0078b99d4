using UnityEngine;
using System.Collections;
using DG.Tweening;

namespace SelbeRio.Interface
{
    /// <summary>
    /// Helper class for "pulsating" on UI objects
    /// </summary>
    public class ScalePulser : MonoBehaviour
    {

        public float defaultDuration = 1f;
        public Vector3 defaultScaleAmount = new Vector3(0.1f, 0.1f, 0f);

        Vector3 oldScale;

        bool isPulsating;

        Tween pulsating;

        void Awake()
        {
            // The rest scale is captured once here. Scale changes made after Awake are overwritten
            // by endPulsating.
            oldScale = gameObject.transform.localScale;
        }

        /// <summary>
        /// Begins pulsating with a specific strength and over a specific duration
        /// </summary>
        /// <param name="scaleAmount">Amount of scale, ex. (0.1,0.1,0)</param>
        /// <param name="duration">The duration of a full cycle, each half lasts half of it</param>
        public void startPulsating(Vector3 scaleAmount, float duration)
        {
            endPulsating();
            isPulsating = true; 
            StartCoroutine(doScale(scaleAmount, duration));
        }

        /// <summary>
        /// Begins pulsating with default pulsating mode
        /// </summary>
        public void startPulsating()
        {
            endPulsating();
            isPulsating = true;
            StartCoroutine(doScale(defaultScaleAmount, defaultDuration));
        }

        /// <summary>
        /// Each loop grows to oldScale + scaleAmount over half the duration and shrinks back over
        /// the other half. Example: duration 1, amount (0.1,0.1,0) from scale 1 gives x,y 1 to 1.1
        /// in 0.5s, then back in 0.5s.
        /// </summary>
        private IEnumerator doScale(Vector3 scaleAmount, float duration)
        {
            while (isPulsating)
            {
                pulsating = gameObject.transform.DOScale(oldScale + scaleAmount, duration/2f).SetEase(Ease.Linear);
                yield return new WaitForSeconds(duration/2f);
                pulsating = gameObject.transform.DOScale(oldScale, duration/2f).SetEase(Ease.Linear);
                yield return new WaitForSeconds(duration/2f);
            }
        }


        /// <summary>
        /// Stop pulsating and set the object to its original scale
        /// </summary>
        public void endPulsating()
        {
            if (isPulsating)
            {
                // Kill(false) stops the tween where it is without jumping to its end. The scale is
                // reset below, and the coroutine is stopped at once.
                pulsating.Kill(false);
                StopAllCoroutines();
                isPulsating = false;
            }


            gameObject.transform.localScale = oldScale;
        }

    }
}
