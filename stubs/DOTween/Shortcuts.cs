// Stand-in for DOTween (library not served by a registry): the DO* shortcuts on Transform, RectTransform, Graphic, Image and CanvasGroup that the game calls.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        static readonly System.Random rnd = new System.Random();

        static float L(float a, float b, float t) { return a + (b - a) * t; }
        static float Snap(float v, bool snapping) { return snapping ? (float)Math.Round(v) : v; }
        static Vector3 Snap(Vector3 v, bool snapping) { return snapping ? new Vector3(Snap(v.x, true), Snap(v.y, true), Snap(v.z, true)) : v; }
        static Vector2 Snap(Vector2 v, bool snapping) { return snapping ? new Vector2(Snap(v.x, true), Snap(v.y, true)) : v; }

        public static int DOKill(this Component target, bool complete = false) { return DOTween.Kill(target, complete); }

        // Transform
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Make(duration, target, () => { Vector3 s = target.localScale; return e => target.localScale = DOTween.Lerp(s, endValue, e); });
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScaleY(this Transform target, float endValue, float duration)
        {
            return DOTween.Make(duration, target, () =>
            {
                float s = target.localScale.y;
                return e => { Vector3 v = target.localScale; v.y = L(s, endValue, e); target.localScale = v; };
            });
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(duration, target, () => { Vector3 s = target.localPosition; return e => target.localPosition = Snap(DOTween.Lerp(s, endValue, e), snapping); });
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(duration, target, () =>
            {
                float s = target.localPosition.x;
                return e => { Vector3 v = target.localPosition; v.x = Snap(L(s, endValue, e), snapping); target.localPosition = v; };
            });
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(duration, target, () =>
            {
                float s = target.localPosition.y;
                return e => { Vector3 v = target.localPosition; v.y = Snap(L(s, endValue, e), snapping); target.localPosition = v; };
            });
        }

        /// Fast takes the shortest way per axis; FastBeyond360 goes from the current angles to endValue as given.
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return DOTween.Make(duration, target, () =>
            {
                Vector3 s = target.localEulerAngles;
                // Every mode other than Fast is taken as an absolute end here, whereas DOTween's
                // WorldAxisAdd and LocalAxisAdd modes add endValue to the current rotation.
                Vector3 end = mode == RotateMode.Fast ? new Vector3(s.x + DeltaAngle(s.x, endValue.x), s.y + DeltaAngle(s.y, endValue.y), s.z + DeltaAngle(s.z, endValue.z)) : endValue;
                return e => target.localEulerAngles = DOTween.Lerp(s, end, e);
            });
        }

        static float DeltaAngle(float from, float to)
        {
            float d = (to - from) % 360f;
            if (d > 180f) d -= 360f;
            if (d < -180f) d += 360f;
            return d;
        }

        /// Linear path from the current local position through the waypoints, at even speed.
        public static Tweener DOLocalPath(this Transform target, Vector3[] path, float duration, PathType pathType, PathMode pathMode, int resolution)
        {
            // pathType, pathMode and resolution are ignored, so a PathType.CatmullRom path still
            // moves in straight segments here, whereas DOTween curves it through the waypoints.
            return DOTween.Make(duration, target, () =>
            {
                Vector3[] pts = new Vector3[path.Length + 1];
                pts[0] = target.localPosition;
                Array.Copy(path, 0, pts, 1, path.Length);
                float[] len = new float[pts.Length];
                for (int i = 1; i < pts.Length; i++) len[i] = len[i - 1] + Vector3.Distance(pts[i - 1], pts[i]);
                float total = len[pts.Length - 1];
                return e =>
                {
                    if (total <= 0f) { target.localPosition = pts[pts.Length - 1]; return; }
                    float d = e * total;
                    int k = 1;
                    while (k < pts.Length - 1 && len[k] < d) k++;
                    float seg = len[k] - len[k - 1];
                    target.localPosition = DOTween.Lerp(pts[k - 1], pts[k], seg > 0f ? (d - len[k - 1]) / seg : 1f);
                };
            });
        }

        /// Scale swings out by punch and back with decreasing strength, ending where it started.
        public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            int n = Math.Max(2, (int)(vibrato * duration));
            Vector3[] offs = new Vector3[n + 1];
            for (int i = 0; i < n - 1; i++)
            {
                float decay = (n - i) / (float)n;
                offs[i + 1] = i % 2 == 0 ? punch * decay : punch * (-decay * Mathf.Clamp01(elasticity));
            }
            return DOTween.Make(duration, target, () => { Vector3 s = target.localScale; return e => target.localScale = s + Offset(offs, e); });
        }

        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
        {
            return target.DOShakePosition(duration, new Vector3(strength, strength, strength), vibrato, randomness, snapping, fadeOut);
        }

        /// Local position jumps between random offsets within strength (shrinking if fadeOut) and comes back at the end.
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
        {
            int n = Math.Max(2, (int)(vibrato * duration));
            Vector3[] offs = new Vector3[n + 1];
            // Here randomness only scales noise added to a direction that flips at each step,
            // where DOTween turns the shake direction by a random angle of up to that many
            // degrees. For example, randomness 90 gives spread 0.5, so each axis gets noise of up
            // to ±1 on top of the flipped direction, and then the vector is scaled down so no axis
            // exceeds 1.
            float spread = Mathf.Clamp01(randomness / 180f);
            Vector3 dir = new Vector3(1f, 0f, 0f);
            for (int i = 0; i < n - 1; i++)
            {
                float decay = fadeOut ? (n - i) / (float)n : 1f;
                dir = new Vector3(-dir.x + R(spread), -dir.y + R(spread), -dir.z + R(spread));
                float m = Math.Max(Math.Abs(dir.x), Math.Max(Math.Abs(dir.y), Math.Abs(dir.z)));
                if (m > 1f) dir = dir * (1f / m);
                offs[i + 1] = new Vector3(dir.x * strength.x, dir.y * strength.y, dir.z * strength.z) * decay;
            }
            Tweener t = DOTween.Make(duration, target, () => { Vector3 s = target.localPosition; return e => target.localPosition = Snap(s + Offset(offs, e), snapping); });
            return t.SetEase(Ease.Linear);
        }

        static float R(float spread) { lock (rnd) return (float)(rnd.NextDouble() * 2 - 1) * 2f * spread; }

        /// Piecewise-linear offset through offs[0..n] at even steps; offs[0] and offs[n] are zero.
        static Vector3 Offset(Vector3[] offs, float e)
        {
            int n = offs.Length - 1;
            float x = Mathf.Clamp01(e) * n;
            int i = Math.Min((int)x, n - 1);
            return DOTween.Lerp(offs[i], offs[i + 1], x - i);
        }

        // RectTransform
        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(duration, target, () => { Vector2 s = target.anchoredPosition; return e => target.anchoredPosition = Snap(DOTween.Lerp(s, endValue, e), snapping); });
        }

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(duration, target, () =>
            {
                float s = target.anchoredPosition.x;
                return e => { Vector2 v = target.anchoredPosition; v.x = Snap(L(s, endValue, e), snapping); target.anchoredPosition = v; };
            });
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(duration, target, () =>
            {
                float s = target.anchoredPosition.y;
                return e => { Vector2 v = target.anchoredPosition; v.y = Snap(L(s, endValue, e), snapping); target.anchoredPosition = v; };
            });
        }

        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(duration, target, () => { Vector2 s = target.sizeDelta; return e => target.sizeDelta = Snap(DOTween.Lerp(s, endValue, e), snapping); });
        }

        // UI
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.Make(duration, target, () => { float s = target.alpha; return e => target.alpha = L(s, endValue, e); });
        }

        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return DOTween.Make(duration, target, () =>
            {
                float s = target.color.a;
                return e => { Color c = target.color; c.a = L(s, endValue, e); target.color = c; };
            });
        }

        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            return DOTween.Make(duration, target, () => { Color s = target.color; return e => target.color = DOTween.Lerp(s, endValue, e); });
        }

        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            endValue = Mathf.Clamp01(endValue);
            return DOTween.Make(duration, target, () => { float s = target.fillAmount; return e => target.fillAmount = L(s, endValue, e); });
        }
    }
}
