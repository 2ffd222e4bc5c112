/*
 * Names the easing curves by family, from Quad through Elastic, each in In, Out and InOut forms,
 * with Linear and Swing at the start.
 */
namespace UnityEngine.UI.Tweens
{
    /// <summary>
    /// The easing curves TweenEasingHandler computes.
    /// </summary>
    public enum TweenEasing
    {
        /// <summary>
        /// Linear has the value 0, so a field of this type that is left unset selects it.
        /// </summary>
        Linear,
        Swing,
        InQuad,
        OutQuad,
        InOutQuad,
        InCubic,
        OutCubic,
        InOutCubic,
        InQuart,
        OutQuart,
        InOutQuart,
        InQuint,
        OutQuint,
        InOutQuint,
        InSine,
        OutSine,
        InOutSine,
        InExpo,
        OutExpo,
        InOutExpo,
        InCirc,
        OutCirc,
        InOutCirc,
        InBack,
        OutBack,
        InOutBack,
        InBounce,
        OutBounce,
        InOutBounce,
        InElastic,
        OutElastic,
        InOutElastic
    }
}
