// Small working replacement for the DOTween tween library: the tweens the scripts start, moved
// frame by frame by a hidden behaviour, on scaled or (after SetUpdate(true)) unscaled time.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        Linear,
        OutQuad,
        OutBack
    }

    public enum LoopType
    {
        Restart,
        Incremental
    }

    public enum RotateMode
    {
        Fast,
        LocalAxisAdd
    }

    public abstract class Tween
    {
        // OutQuad is what a tween eases with when SetEase is not called.
        internal Ease _ease = Ease.OutQuad;
        internal int _loops = 1;
        internal LoopType _loopType;
        internal bool _unscaled;
        internal TweenCallback _onComplete;
        internal bool _killed;

        internal abstract Object Target { get; }

        /// <summary>
        /// Moves the tween on by dt seconds; false once it has completed.
        /// </summary>
        internal abstract bool Advance(float dt);

        internal float Eased(float t)
        {
            switch (_ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.OutBack:
                    const float s = 1.70158f;
                    t -= 1;
                    return t * t * ((s + 1) * t + s) + 1;
                default:
                    return t * (2 - t);
            }
        }

        internal void Complete()
        {
            _killed = true;
            _onComplete?.Invoke();
        }
    }

    /// <summary>
    /// Tweens one value from what it is when the tween starts: begin reads the start and returns
    /// the setter for a fraction of the way.
    /// </summary>
    public class Tweener : Tween
    {
        private readonly Object _target;
        private readonly float _duration;
        private readonly Func<Action<float>> _begin;
        private Action<float> _apply;
        private float _elapsed;
        private int _loopsDone;

        internal Tweener(Object target, float duration, Func<Action<float>> begin)
        {
            _target = target;
            _duration = duration;
            _begin = begin;
            TweenRunner.Add(this);
        }

        internal override Object Target => _target;

        internal override bool Advance(float dt)
        {
            _apply ??= _begin();
            _elapsed += dt;
            while (_elapsed >= _duration)
            {
                _apply(Eased(1));
                _loopsDone++;
                if ((_loops >= 0 && _loopsDone >= _loops) || _duration <= 0)
                {
                    Complete();
                    return false;
                }
                _elapsed -= _duration;
                if (_loopType == LoopType.Incremental)
                {
                    _apply = _begin();
                }
            }
            _apply(Eased(_elapsed / _duration));
            return true;
        }
    }

    /// <summary>
    /// Plays its tweens one after another.
    /// </summary>
    public class Sequence : Tween
    {
        private readonly List<Tween> _tweens = new List<Tween>();

        internal Sequence()
        {
            TweenRunner.Add(this);
        }

        internal override Object Target => null;

        public Sequence Append(Tween tween)
        {
            TweenRunner.Remove(tween);
            _tweens.Add(tween);
            return this;
        }

        internal override bool Advance(float dt)
        {
            while (_tweens.Count > 0 && !_tweens[0].Advance(dt))
            {
                _tweens.RemoveAt(0);
                dt = 0;
            }
            if (_tweens.Count == 0)
            {
                Complete();
                return false;
            }
            return true;
        }
    }

    public static class DOTween
    {
        public static Sequence Sequence()
        {
            return new Sequence();
        }
    }

    /// <summary>
    /// The hidden behaviour that moves every running tween once a frame.
    /// </summary>
    internal class TweenRunner : MonoBehaviour
    {
        private static readonly List<Tween> Running = new List<Tween>();
        private static TweenRunner _instance;

        internal static void Add(Tween tween)
        {
            if (!_instance)
            {
                GameObject runner = new GameObject("[DOTween]");
                DontDestroyOnLoad(runner);
                _instance = runner.AddComponent<TweenRunner>();
            }
            Running.Add(tween);
        }

        internal static void Remove(Tween tween)
        {
            Running.Remove(tween);
        }

        private void Update()
        {
            // A tween whose target was destroyed before this frame is killed, as the library's
            // safe mode does.
            Running.RemoveAll(tween => tween._killed || (!ReferenceEquals(tween.Target, null) && !tween.Target));
            foreach (Tween tween in Running.ToList())
            {
                if (!tween._killed && !tween.Advance(tween._unscaled ? Time.unscaledDeltaTime : Time.deltaTime))
                {
                    Running.Remove(tween);
                }
            }
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 start = target.position;
                return t => target.position = Vector3.LerpUnclamped(start, endValue, t);
            });
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 start = target.localScale;
                return t => target.localScale = Vector3.LerpUnclamped(start, endValue, t);
            });
        }

        /// <summary>
        /// LocalAxisAdd turns by endValue from where the tween starts; Fast turns to endValue.
        /// </summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
        {
            return new Tweener(target, duration, () =>
            {
                Vector3 start = target.localEulerAngles;
                Vector3 end = mode == RotateMode.LocalAxisAdd ? start + endValue : endValue;
                return t => target.localEulerAngles = Vector3.LerpUnclamped(start, end, t);
            });
        }

        public static Tweener DOColor(this SpriteRenderer target, Color endValue, float duration)
        {
            return new Tweener(target, duration, () =>
            {
                Color start = target.color;
                return t => target.color = Color.LerpUnclamped(start, endValue, t);
            });
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T tween, Ease ease) where T : Tween
        {
            tween._ease = ease;
            return tween;
        }

        /// <summary>
        /// Loops -1 plays for ever.
        /// </summary>
        public static T SetLoops<T>(this T tween, int loops, LoopType loopType) where T : Tween
        {
            tween._loops = loops;
            tween._loopType = loopType;
            return tween;
        }

        /// <summary>
        /// True moves the tween on unscaled time, so it plays while Time.timeScale is 0.
        /// </summary>
        public static T SetUpdate<T>(this T tween, bool isIndependentUpdate) where T : Tween
        {
            tween._unscaled = isIndependentUpdate;
            return tween;
        }

        public static T OnComplete<T>(this T tween, TweenCallback action) where T : Tween
        {
            tween._onComplete = action;
            return tween;
        }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween tween)
        {
            if (tween != null)
            {
                tween._killed = true;
            }
        }
    }
}
