// A small replacement for DOTween, which no registry here serves: only what this project calls.

namespace DG.Tweening
{
    /// <summary>
    /// Easing curves: this replacement has the linear one only.
    /// </summary>
    public enum Ease
    {
        Linear
    }
}
