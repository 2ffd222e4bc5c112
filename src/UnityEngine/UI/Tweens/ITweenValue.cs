/*
 * Describes a tweened value: applied by percentage, with duration, easing, time-scale choice, a
 * target check and a completion hook.
 */
using UnityEngine.Events;

namespace UnityEngine.UI.Tweens
{
    internal interface ITweenValue
    {
        void TweenValue(float floatPercentage);

        bool ignoreTimeScale { get; }
        float duration{get;}
        TweenEasing easing{get;}
        bool ValidTarget();
        void Finished();
    }
}
