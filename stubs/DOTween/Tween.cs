// Stand-in for DOTween (library not served by a registry): Tween, Tweener, Sequence and the eases; positions are in seconds, loops restart.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);

    public enum Ease { Linear, InSine, OutSine, OutQuad, InCubic }
    public enum PathType { Linear }
    public enum PathMode { Ignore }
    public enum RotateMode { Fast, FastBeyond360 }

    public abstract class Tween
    {
        public TweenCallback onComplete;
        internal object target;
        internal float duration;          // one loop
        internal int loops = 1;           // -1: endless
        internal Ease easeType;
        internal bool active = true, isPlaying = true, autoKill = true, startupDone, isComplete;
        internal float elapsed;           // over all loops
        internal int completedLoops;
        internal Sequence sequenceParent;
        internal float sequencedPosition;

        internal float FullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }

        internal abstract void Startup();
        internal abstract void Apply(float loopPosition);
        internal virtual void OnLoopRestart() { }

        internal bool TargetGone { get { return target is UnityEngine.Object o && o == null; } }

        /// Moves to time t (seconds since start, over all loops); fires onComplete once at the end.
        internal void Goto(float t)
        {
            if (isComplete) return;
            if (!startupDone) { startupDone = true; Startup(); }
            if (duration <= 0f)
            {
                Apply(0f);
                if (active) Finish();
                return;
            }
            if (loops >= 0 && t > FullDuration) t = FullDuration;
            int loop = (int)(t / duration);
            float pos = t - loop * duration;
            bool end = loops >= 0 && t >= FullDuration;
            if (end) { loop = loops - 1; pos = duration; }
            while (completedLoops < loop)
            {
                Apply(duration);
                if (!active) return;
                completedLoops++;
                OnLoopRestart();
            }
            elapsed = t;
            Apply(pos);
            if (end && active) Finish();
        }

        void Finish()
        {
            isComplete = true;
            isPlaying = false;
            DOTween.Invoke(onComplete);
            if (sequenceParent == null && autoKill) DOTween.Remove(this);
        }

        /// Back to the start values (a parent sequence restarting its loop).
        internal void Rewind()
        {
            if (!startupDone) return;
            elapsed = 0f; completedLoops = 0; isComplete = false;
            OnLoopRestart();
            Apply(0f);
        }
    }

    public sealed class Tweener : Tween
    {
        readonly Func<Action<float>> startup;
        Action<float> apply;

        internal Tweener(float duration, Func<Action<float>> startup, object target)
        {
            this.duration = duration;
            this.startup = startup;
            this.target = target;
            // The default ease is fixed at OutQuad here, whereas DOTween takes it from
            // DOTween.defaultEaseType, which starts as OutQuad but can be changed.
            easeType = Ease.OutQuad;
        }

        internal override void Startup() { apply = startup(); }

        internal override void Apply(float loopPosition)
        {
            if (TargetGone) return;
            float t = duration > 0f ? loopPosition / duration : 1f;
            apply(EaseCurve.Evaluate(easeType, t));
        }
    }

    public sealed class Sequence : Tween
    {
        sealed class Item { public float at; public Tween tween; public TweenCallback callback; public bool fired; }
        readonly List<Item> items = new List<Item>();
        float lastInsertTime;

        internal Sequence() { easeType = Ease.Linear; }

        public Sequence Append(Tween t) { return Insert(duration, t); }
        public Sequence Join(Tween t) { return Insert(lastInsertTime, t); }

        public Sequence Insert(float atPosition, Tween t)
        {
            if (!Adoptable(t)) return this;
            DOTween.Remove(t);
            t.active = true;
            t.sequenceParent = this;
            t.autoKill = false;
            if (t.loops < 0) t.loops = 1;
            t.sequencedPosition = atPosition;
            lastInsertTime = atPosition;
            items.Add(new Item { at = atPosition, tween = t });
            duration = Math.Max(duration, atPosition + t.FullDuration);
            return this;
        }

        public Sequence AppendCallback(TweenCallback callback) { return InsertCallback(duration, callback); }

        public Sequence InsertCallback(float atPosition, TweenCallback callback)
        {
            if (!active || startupDone) return this;
            lastInsertTime = atPosition;
            items.Add(new Item { at = atPosition, callback = callback });
            duration = Math.Max(duration, atPosition);
            return this;
        }

        public Sequence AppendInterval(float interval)
        {
            if (!active || startupDone) return this;
            lastInsertTime = duration;
            duration += interval;
            return this;
        }

        bool Adoptable(Tween t)
        {
            if (!active || startupDone || t == null || !t.active || t.sequenceParent != null || t.startupDone || t == this) return false;
            return true;
        }

        internal override void Startup()
        {
            // stable sort by position, as the library does on the sequence's first update
            List<Item> sorted = new List<Item>(items);
            items.Clear();
            for (int i = 0; i < sorted.Count; i++)
            {
                int j = items.Count;
                while (j > 0 && items[j - 1].at > sorted[i].at) j--;
                items.Insert(j, sorted[i]);
            }
        }

        internal override void Apply(float loopPosition)
        {
            float p = loopPosition;
            if (easeType != Ease.Linear && duration > 0f) p = duration * EaseCurve.Evaluate(easeType, loopPosition / duration);
            for (int i = 0; i < items.Count; i++)
            {
                Item it = items[i];
                if (p < it.at) continue;
                if (it.callback != null)
                {
                    if (!it.fired) { it.fired = true; DOTween.Invoke(it.callback); }
                }
                else if (!it.tween.isComplete && !it.tween.TargetGone)
                {
                    it.tween.Goto(Math.Min(p - it.at, it.tween.FullDuration));
                }
                if (!active) return; // killed by a callback
            }
        }

        internal override void OnLoopRestart()
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                items[i].fired = false;
                if (items[i].tween != null) items[i].tween.Rewind();
            }
        }
    }

    static class EaseCurve
    {
        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.InSine: return 1f - (float)Math.Cos(t * Math.PI / 2);
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI / 2);
                case Ease.OutQuad: return -t * (t - 2f);
                case Ease.InCubic: return t * t * t;
                default: return t;
            }
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null && t.active) t.easeType = ease;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            // Only 0 is turned into 1. DOTween also clamps counts below -1 to -1, but here such a
            // count is kept as given. It still runs endlessly, because FullDuration and Goto only
            // test for a negative value, and Insert resets it to 1 inside a sequence.
            if (t != null && t.active && !t.startupDone && t.sequenceParent == null) t.loops = loops == 0 ? 1 : loops;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null && t.active) t.onComplete = action;
            return t;
        }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            // Inactive and nested tweens are ignored without a message here. DOTween may log a
            // warning for them, depending on its log level.
            if (t == null || !t.active || t.sequenceParent != null) return;
            if (complete && t.loops >= 0) t.Goto(t.FullDuration);
            DOTween.Remove(t);
        }

        public static T Play<T>(this T t) where T : Tween
        {
            if (t != null && t.active && t.sequenceParent == null && !t.isComplete) t.isPlaying = true;
            return t;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null && t.active && t.sequenceParent == null) t.isPlaying = false;
            return t;
        }
    }

    public class DOTween
    {
        static readonly List<Tween> activeTweens = new List<Tween>();
        static DOTweenComponent driver;

        /// <summary>
        /// DOTween.Init takes options and returns an IDOTweenInit for further settings, but this
        /// one only creates the driver object and returns nothing.
        /// </summary>
        public static void Init() { EnsureDriver(); }

        public static Sequence Sequence() { return Add(new Sequence()); }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Make(duration, null, () => { float s = getter(); return e => setter(s + (endValue - s) * e); });
        }

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Make(duration, null, () => { Vector3 s = getter(); return e => setter(Lerp(s, endValue, e)); });
        }

        public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            return Make(duration, null, () => { Color s = getter(); return e => setter(Lerp(s, endValue, e)); });
        }

        /// Virtual tween: no property, the setter gets the values from startValue to endValue.
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            return Make(duration, null, () => e => setter(startValue + (endValue - startValue) * e));
        }

        internal static Tweener Make(float duration, object target, Func<Action<float>> startup)
        {
            return Add(new Tweener(duration, startup, target));
        }

        internal static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t); }
        internal static Vector2 Lerp(Vector2 a, Vector2 b, float t) { return new Vector2(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t); }
        internal static Color Lerp(Color a, Color b, float t) { return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t); }

        static T Add<T>(T t) where T : Tween
        {
            EnsureDriver();
            activeTweens.Add(t);
            return t;
        }

        internal static void Remove(Tween t)
        {
            t.active = false;
            t.isPlaying = false;
            activeTweens.Remove(t);
        }

        internal static int Kill(object target, bool complete)
        {
            int n = 0;
            foreach (Tween t in activeTweens.ToArray())
            {
                if (t.active && t.target != null && ReferenceEquals(t.target, target)) { t.Kill(complete); n++; }
            }
            return n;
        }

        internal static void Invoke(TweenCallback callback)
        {
            if (callback == null) return;
            try { callback(); }
            catch (Exception e) { Debug.LogException(e); }
        }

        static void EnsureDriver()
        {
            if (driver != null) return;
            if (!ReferenceEquals(driver, null)) activeTweens.Clear(); // the engine was reset: old tweens go with it
            GameObject go = new GameObject("[DOTween]");
            UnityEngine.Object.DontDestroyOnLoad(go);
            driver = go.AddComponent<DOTweenComponent>();
        }

        /// One frame: every playing top-level tween moves on by dt; tweens whose target was destroyed are killed.
        internal static void Update(float dt)
        {
            foreach (Tween t in activeTweens.ToArray())
            {
                if (!t.active || !t.isPlaying) continue;
                if (t.TargetGone) { Remove(t); continue; }
                try { t.Goto(t.elapsed + dt); }
                catch (Exception e) { Debug.LogException(e); Remove(t); }
            }
        }
    }

    /// The hidden object whose Update drives all tweens.
    internal sealed class DOTweenComponent : MonoBehaviour
    {
        void Update() { DOTween.Update(Time.deltaTime); }
    }
}
