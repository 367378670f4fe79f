// Stand-in for DOTween (DG.Tweening), the tweening library: tweens move a transform in a straight
// line on the stand-in clock; ids belong to tween components in scenes, which aren't written.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        Linear,
        InBounce,
        OutBounce,
        InOutBounce,
        InFlash,
        OutElastic
    }

    /// <summary>
    /// Moves from the value at its start to the end value over its duration, loop after loop.
    /// </summary>
    public class Tweener
    {
        internal readonly Transform target;
        readonly Func<Vector3> read;
        readonly Action<Vector3> write;
        readonly Func<Vector3, Vector3> end;
        readonly float duration;
        float delay;
        float elapsed;
        int loops = 1;
        int loopsDone;
        bool begun;
        Vector3 from;
        Vector3 to;
        TweenCallback onStepComplete;

        internal Tweener(Transform target, Func<Vector3> read, Action<Vector3> write, Func<Vector3, Vector3> end, float duration)
        {
            this.target = target;
            this.read = read;
            this.write = write;
            this.end = end;
            this.duration = duration;
            DOTween.active.Add(this);
        }

        /// <summary>
        /// Kept for the callers; the motion stays linear.
        /// </summary>
        public Tweener SetEase(Ease ease)
        {
            return this;
        }

        public Tweener SetDelay(float delay)
        {
            this.delay = delay;
            return this;
        }

        public Tweener SetLoops(int loops)
        {
            this.loops = loops;
            return this;
        }

        /// <summary>
        /// Called at the end of every loop.
        /// </summary>
        public Tweener OnStepComplete(TweenCallback action)
        {
            onStepComplete = action;
            return this;
        }

        /// <summary>
        /// Returns true once the tween is over or its target is gone.
        /// </summary>
        internal bool Advance(float step)
        {
            if (!target)
            {
                return true;
            }
            if (delay > 0f)
            {
                delay -= step;
                return false;
            }
            if (!begun)
            {
                from = read();
                to = end(from);
                begun = true;
            }
            elapsed += step;
            float t = duration > 0f ? Math.Min(1f, elapsed / (duration - 0.001f)) : 1f;
            write(from + (to - from) * t);
            if (t < 1f)
            {
                return false;
            }
            elapsed = 0f;
            if (onStepComplete != null)
            {
                Host.Guard(() => onStepComplete());
            }
            return loops >= 0 && ++loopsDone >= loops;
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tweener> active = new List<Tweener>();

        /// <summary>
        /// Plays the tweens carrying that id: none here, so 0.
        /// </summary>
        public static int Play(object targetOrId)
        {
            return 0;
        }

        public static int Rewind(object targetOrId, bool includeDelay = true)
        {
            return 0;
        }

        public static int SmoothRewind(object targetOrId)
        {
            return 0;
        }

        internal static void Advance(float step)
        {
            foreach (Tweener tween in active.ToArray())
            {
                if (tween.Advance(step))
                {
                    active.Remove(tween);
                }
            }
        }

        internal static void Clear()
        {
            active.Clear();
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
        {
            return new Tweener(target, () => target.localPosition, v => target.localPosition = v, v => new Vector3(endValue, v.y, v.z), duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            return new Tweener(target, () => target.localPosition, v => target.localPosition = v, v => new Vector3(v.x, endValue, v.z), duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(target, () => target.localPosition, v => target.localPosition = v, v => endValue, duration);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(target, () => target.localScale, v => target.localScale = v, v => endValue, duration);
        }

        /// <summary>
        /// Stops the tweens running on that transform where they are, without their callbacks.
        /// </summary>
        public static int DOKill(this Transform target)
        {
            return DOTween.active.RemoveAll(tween => tween.target == target);
        }
    }
}
