// Stand-in for DOTween (DG.Tweening): the extension methods the game calls, tweening for real over
// the engine's frames (a hidden runner behaviour steps every live tween in its Update).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Unset = 0, Linear = 1, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic, InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InBack, OutBack, InOutBack, InElastic, OutElastic, InOutElastic }

    public enum RotateMode { Fast = 0, FastBeyond360 = 1, WorldAxisAdd = 2, LocalAxisAdd = 3 }

    public class Tween
    {
        internal Func<float> m_Getter;
        internal Action<float> m_Setter;
        internal float m_From, m_To, m_Duration, m_Delay, m_Elapsed;
        internal Ease m_Ease = Ease.OutQuad;
        internal TweenCallback m_OnComplete;
        internal Object m_Target;
        internal bool m_Started, m_Killed, m_Complete;
        internal bool m_IsFrom;

        public bool IsActive() { return !m_Killed && !m_Complete; }
        public void Kill() { m_Killed = true; }
        public void Kill(bool complete) { if (complete) Finish(); m_Killed = true; }
        public void Complete() { Finish(); }

        internal void Finish()
        {
            if (m_Complete || m_Killed) return;
            if (!m_Started) Begin();
            m_Setter(m_To);
            m_Complete = true;
            if (m_OnComplete != null) m_OnComplete();
        }

        internal void Begin()
        {
            m_Started = true;
            float current = m_Getter();
            if (m_IsFrom) { float t = m_To; m_To = current; m_From = t; m_Setter(m_From); }
            else m_From = current;
        }

        /// <summary>Steps the tween; true while it goes on.</summary>
        internal bool Step(float dt)
        {
            if (m_Killed || m_Complete) return false;
            if (m_Target == null && !ReferenceEquals(m_Target, null)) { m_Killed = true; return false; }
            m_Elapsed += dt;
            if (m_Elapsed < m_Delay) return true;
            if (!m_Started) Begin();
            float t = m_Duration <= 0 ? 1 : Mathf.Clamp01((m_Elapsed - m_Delay) / m_Duration);
            if (t >= 1) { Finish(); return false; }
            m_Setter(Mathf.LerpUnclamped(m_From, m_To, Evaluate(m_Ease, t)));
            return true;
        }

        static float Evaluate(Ease e, float t)
        {
            const float s = 1.70158f;
            switch (e)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1 - Mathf.Cos(t * Mathf.PI / 2);
                case Ease.OutSine: return Mathf.Sin(t * Mathf.PI / 2);
                case Ease.InOutSine: return -(Mathf.Cos(Mathf.PI * t) - 1) / 2;
                case Ease.InQuad: return t * t;
                case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : 1 - Mathf.Pow(-2 * t + 2, 2) / 2;
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: return 1 - Mathf.Pow(1 - t, 3);
                case Ease.InOutCubic: return t < 0.5f ? 4 * t * t * t : 1 - Mathf.Pow(-2 * t + 2, 3) / 2;
                case Ease.InQuart: return t * t * t * t;
                case Ease.OutQuart: return 1 - Mathf.Pow(1 - t, 4);
                case Ease.InOutQuart: return t < 0.5f ? 8 * t * t * t * t : 1 - Mathf.Pow(-2 * t + 2, 4) / 2;
                case Ease.InQuint: return t * t * t * t * t;
                case Ease.OutQuint: return 1 - Mathf.Pow(1 - t, 5);
                case Ease.InOutQuint: return t < 0.5f ? 16 * t * t * t * t * t : 1 - Mathf.Pow(-2 * t + 2, 5) / 2;
                case Ease.InBack: return (s + 1) * t * t * t - s * t * t;
                case Ease.OutBack: return 1 + (s + 1) * Mathf.Pow(t - 1, 3) + s * Mathf.Pow(t - 1, 2);
                case Ease.InOutBack: return t < 0.5f ? Mathf.Pow(2 * t, 2) * ((s * 1.525f + 1) * 2 * t - s * 1.525f) / 2 : (Mathf.Pow(2 * t - 2, 2) * ((s * 1.525f + 1) * (t * 2 - 2) + s * 1.525f) + 2) / 2;
                case Ease.InElastic: return t == 0 || t == 1 ? t : -Mathf.Pow(2, 10 * t - 10) * Mathf.Sin((t * 10 - 10.75f) * (2 * Mathf.PI / 3));
                case Ease.OutElastic: return t == 0 || t == 1 ? t : Mathf.Pow(2, -10 * t) * Mathf.Sin((t * 10 - 0.75f) * (2 * Mathf.PI / 3)) + 1;
                case Ease.InOutElastic: return t < 0.5f ? -(Mathf.Pow(2, 20 * t - 10) * Mathf.Sin((20 * t - 11.125f) * (2 * Mathf.PI / 4.5f))) / 2 : Mathf.Pow(2, -20 * t + 10) * Mathf.Sin((20 * t - 11.125f) * (2 * Mathf.PI / 4.5f)) / 2 + 1;
                default: return 1 - (1 - t) * (1 - t);
            }
        }
    }

    public class Tweener : Tween { }

    public sealed class Sequence : Tween { }

    /// <summary>Steps every live tween once per frame.</summary>
    public class DOTweenComponent : MonoBehaviour
    {
        void Update() { DOTween.Step(Time.deltaTime); }
    }

    public static class DOTween
    {
        static readonly List<Tween> s_Tweens = new List<Tween>();
        static DOTweenComponent s_Runner;

        internal static Tweener Add(Object target, Func<float> getter, Action<float> setter, float to, float duration)
        {
            if (s_Runner == null)
            {
                GameObject go = new GameObject("[DOTween]");
                Object.DontDestroyOnLoad(go);
                s_Runner = go.AddComponent<DOTweenComponent>();
            }
            Tweener t = new Tweener { m_Target = target, m_Getter = getter, m_Setter = setter, m_To = to, m_Duration = duration };
            s_Tweens.Add(t);
            return t;
        }

        internal static void Step(float dt)
        {
            foreach (Tween t in s_Tweens.ToArray())
            {
                bool alive;
                try { alive = t.Step(dt); }
                catch (Exception e) { Debug.LogException(e); EngineLoop.Errors.Add(e); alive = false; t.m_Killed = true; }
                if (!alive) s_Tweens.Remove(t);
            }
        }

        public static int KillAll() { int n = s_Tweens.Count; foreach (Tween t in s_Tweens) t.m_Killed = true; s_Tweens.Clear(); return n; }

        public static int Kill(object target)
        {
            int n = 0;
            foreach (Tween t in s_Tweens) if (ReferenceEquals(t.m_Target, target)) { t.m_Killed = true; n++; }
            return n;
        }

        /// <summary>
        /// The Sequence made here is never added to the stepped list and has no getter or tweens to
        /// play, so it never runs, unlike DOTween, where a sequence plays the tweens appended to
        /// it.
        /// </summary>
        public static Sequence Sequence() { return new Sequence(); }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.m_Ease = ease; return t; }
        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.m_Delay = delay; return t; }
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.m_OnComplete = action; return t; }
        /// <summary>
        /// The start value is applied only when the tween begins, after any delay, whereas
        /// DOTween's From sends the target there at once.
        /// </summary>
        public static T From<T>(this T t) where T : Tween { t.m_IsFrom = true; return t; }
        /// <summary>
        /// The flag is ignored and every tween here is dropped once it finishes, while DOTween
        /// keeps a tween with autoKill off so it can be replayed.
        /// </summary>
        public static T SetAutoKill<T>(this T t, bool autoKill) where T : Tween { return t; }
    }

    public static class ShortcutExtensions
    {
        /// <summary>A tween of several axes as one 0..1 tween interpolating each axis.</summary>
        static Tweener Vector(Object target, Func<Vector3> get, Action<Vector3> set, Vector3 to, float duration)
        {
            Vector3 from = Vector3.zero;
            return DOTween.Add(target, () => { from = get(); return 0; }, p => set(Vector3.LerpUnclamped(from, to, p)), 1, duration);
        }

        /// <summary>
        /// snapping is ignored here and in the other move shortcuts, whereas DOTween rounds the
        /// values to whole numbers when it is true.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Vector(target, () => target.position, v => target.position = v, endValue, duration);
        }

        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.Add(target, () => target.position.x, v => { Vector3 p = target.position; p.x = v; target.position = p; }, endValue, duration);
        }

        public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.Add(target, () => target.position.y, v => { Vector3 p = target.position; p.y = v; target.position = p; }, endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Vector(target, () => target.localPosition, v => target.localPosition = v, endValue, duration);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Vector(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return DOScale(target, new Vector3(endValue, endValue, endValue), duration);
        }

        /// <summary>Turns by the euler angles given; with FastBeyond360 the whole angle is turned.</summary>
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            // mode is ignored and the euler angles are interpolated straight, so turning from 350
            // to 10 degrees goes back through 180, where DOTween's Fast mode takes the short
            // 20-degree way.
            Vector3 start = Vector3.zero;
            Tweener t = null;
            t = DOTween.Add(target, () => { start = target.localEulerAngles; return 0; }, p =>
            {
                target.localRotation = Quaternion.Euler(Vector3.LerpUnclamped(start, endValue, p));
            }, 1, duration);
            return t;
        }

        /// <summary>
        /// randomness and snapping are ignored: the shake is a sine along strength that fades with
        /// progress when fadeOut is set, while DOTween shakes in random directions.
        /// </summary>
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90, bool snapping = false, bool fadeOut = true)
        {
            Vector3 origin = Vector3.zero;
            return DOTween.Add(target, () => { origin = target.localPosition; return 0; }, p =>
            {
                float amp = fadeOut ? 1 - p : 1;
                float wave = Mathf.Sin(p * vibrato * Mathf.PI * 2) * amp;
                target.localPosition = p >= 1 ? origin : origin + strength * wave;
            }, 1, duration);
        }

        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return DOTween.Add(target, () => target.color.a, v => { Color c = target.color; c.a = v; target.color = c; }, endValue, duration);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration) { return DOFade((Graphic)target, endValue, duration); }

        public static Tweener DOFade(this Text target, float endValue, float duration) { return DOFade((Graphic)target, endValue, duration); }

        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            Color from = target.color;
            return DOTween.Add(target, () => { from = target.color; return 0; }, p => target.color = Color.Lerp(from, endValue, p), 1, duration);
        }

        /// <summary>
        /// complete is ignored, so the tweens are only killed, whereas DOTween completes them first
        /// when it is true.
        /// </summary>
        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target); }
    }
}
