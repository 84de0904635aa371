// Stand-in for DOTween (DG.Tweening, tweening library for Unity): float tweens and shakes that move their
// values over frame time, driven by a hidden object that lives across scene loads, with eases, delays,
// loops and completion callbacks.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();

	public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
	public delegate void TweenCallback();

	/// <summary>
	/// The library's Ease also has Flash, InFlash, OutFlash, InOutFlash and internal values; this
	/// stub has none of them, and Unset or any value not listed falls back to OutQuad.
	/// </summary>
	public enum Ease
	{
		Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
		InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo,
		InCirc, OutCirc, InOutCirc, InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack,
		InBounce, OutBounce, InOutBounce
	}

	public enum LoopType { Restart, Yoyo }

	public abstract class Tween
	{
		internal float mDuration;
		internal float mDelay;
		internal int mLoops = 1;
		internal LoopType mLoopType = LoopType.Restart;
		internal Ease mEase = Ease.OutQuad;
		internal AnimationCurve mCurve;
		internal TweenCallback mOnComplete;
		internal float mElapsed;
		internal bool mActive = true;

		/// <summary>Stops the tween where it is, without its completion.</summary>
		public void Kill() { mActive = false; }

		/// <summary>Sets the end value (the start again after an even number of yoyo loops) and calls the completion.</summary>
		private void Finish()
		{
			Apply(mLoopType == LoopType.Yoyo && mLoops % 2 == 0 ? 0f : 1f);
			mActive = false;
			if (mOnComplete != null) mOnComplete();
		}

		/// <summary>Moves the tween on by the time step.</summary>
		internal void Step(float dt)
		{
			if (!mActive) return;
			mElapsed += dt;
			float t = mElapsed - mDelay;
			if (t < 0f) return;
			int cycle = mDuration > 0f ? (int)(t / mDuration) : int.MaxValue;
			if (mDuration <= 0f || mLoops >= 0 && cycle >= Math.Max(1, mLoops))
			{
				Finish();
				return;
			}
			float pos = (t - cycle * mDuration) / mDuration;
			if (mLoopType == LoopType.Yoyo && cycle % 2 == 1) pos = 1f - pos;
			Apply(pos);
		}

		private void Apply(float position) { Set(Evaluate(position)); }

		internal float Evaluate(float t)
		{
			if (mCurve != null) return mCurve.Evaluate(t);
			return Eases.Evaluate(mEase, t);
		}

		internal abstract void Set(float eased);
	}

	public class Tweener : Tween
	{
		private readonly Action<float> mSet;

		internal Tweener(Action<float> set) { mSet = set; }

		internal override void Set(float eased) { mSet(eased); }
	}

	public static class DOTween
	{
		private static readonly List<Tween> sTweens = new List<Tween>();
		private static Runner sRunner;

		/// <summary>
		/// The library's Init takes optional recycling, safe-mode and logging settings and returns
		/// a settings object; this stub takes no arguments, returns nothing, and is also run by
		/// every new tween.
		/// </summary>
		public static void Init()
		{
			if (sRunner != null) return;
			var go = new GameObject("[DOTween]");
			UnityEngine.Object.DontDestroyOnLoad(go);
			sRunner = go.AddComponent<Runner>();
		}

		/// <summary>A tween that hands values from startValue to endValue to the setter.</summary>
		public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
		{
			return Add(new Tweener(e => setter(startValue + (endValue - startValue) * e)), duration);
		}

		/// <summary>Shakes the value around where it was: vibrato random offsets a second within the strength, dying down and settling back at the start.</summary>
		public static Tweener Shake(DOGetter<Vector3> getter, DOSetter<Vector3> setter, float duration, Vector3 strength, int vibrato, float randomness)
		{
			// Unlike the library's Shake, vibrato and randomness have no defaults here and there
			// is no fadeOut argument, so the offsets always shrink towards zero.
			Vector3 start = getter();
			var random = new System.Random();
			int steps = Math.Max(1, (int)(vibrato * duration));
			var offsets = new Vector3[steps + 1];
			float spread = Mathf.Clamp(randomness, 0f, 180f) / 180f;
			for (int i = 0; i < steps; ++i)
			{
				float fade = 1f - (float)i / steps;
				float sx = i % 2 == 0 ? 1f : -1f;
				offsets[i] = new Vector3(
					strength.x * fade * sx * (1f - spread * (float)random.NextDouble()),
					strength.y * fade * -sx * (1f - spread * (float)random.NextDouble()),
					strength.z * fade * sx * (1f - spread * (float)random.NextDouble()));
			}
			offsets[steps] = Vector3.zero;
			var tween = new Tweener(e =>
			{
				float p = Mathf.Clamp01(e) * steps;
				int i = Math.Min(steps - 1, (int)p);
				setter(start + Vector3.Lerp(offsets[i], offsets[i + 1], p - i));
			});
			tween.mEase = Ease.Linear;
			return Add(tween, duration);
		}

		private static Tweener Add(Tweener tween, float duration)
		{
			Init();
			tween.mDuration = duration;
			sTweens.Add(tween);
			return tween;
		}

		/// <summary>Steps every live tween once a frame.</summary>
		private sealed class Runner : MonoBehaviour
		{
			void Update()
			{
				foreach (Tween t in sTweens.ToArray())
				{
					try { t.Step(Time.deltaTime); }
					catch (Exception e) { t.mActive = false; Debug.LogException(e); }
				}
				sTweens.RemoveAll(t => !t.mActive);
			}

			void OnDestroy()
			{
				if (sRunner == this) sRunner = null;
			}
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			t.mEase = ease;
			t.mCurve = null;
			return t;
		}

		public static T SetEase<T>(this T t, AnimationCurve curve) where T : Tween
		{
			t.mCurve = curve;
			return t;
		}

		public static T SetDelay<T>(this T t, float delay) where T : Tween
		{
			t.mDelay = delay;
			return t;
		}

		/// <summary>-1 loops for ever.</summary>
		public static T SetLoops<T>(this T t, int loops) where T : Tween
		{
			t.mLoops = loops;
			return t;
		}

		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
		{
			t.mLoops = loops;
			t.mLoopType = loopType;
			return t;
		}

		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.mOnComplete = action;
			return t;
		}
	}

	/// <summary>The ease curves: position 0..1 in, eased 0..1 out (Back and Elastic overshoot).</summary>
	internal static class Eases
	{
		private const float PiHalf = Mathf.PI / 2f;

		public static float Evaluate(Ease ease, float t)
		{
			switch (ease)
			{
				case Ease.Linear: return t;
				case Ease.InSine: return 1f - Mathf.Cos(t * PiHalf);
				case Ease.OutSine: return Mathf.Sin(t * PiHalf);
				case Ease.InOutSine: return -0.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
				case Ease.InQuad: return t * t;
				case Ease.OutQuad: return -t * (t - 2f);
				case Ease.InOutQuad: return InOut(t, 2f);
				case Ease.InCubic: return t * t * t;
				case Ease.OutCubic: return 1f - Mathf.Pow(1f - t, 3f);
				case Ease.InOutCubic: return InOut(t, 3f);
				case Ease.InQuart: return Mathf.Pow(t, 4f);
				case Ease.OutQuart: return 1f - Mathf.Pow(1f - t, 4f);
				case Ease.InOutQuart: return InOut(t, 4f);
				case Ease.InQuint: return Mathf.Pow(t, 5f);
				case Ease.OutQuint: return 1f - Mathf.Pow(1f - t, 5f);
				case Ease.InOutQuint: return InOut(t, 5f);
				case Ease.InExpo: return t <= 0f ? 0f : Mathf.Pow(2f, 10f * (t - 1f));
				case Ease.OutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
				case Ease.InOutExpo:
					if (t <= 0f || t >= 1f) return t;
					return t < 0.5f ? 0.5f * Mathf.Pow(2f, 20f * t - 10f) : 1f - 0.5f * Mathf.Pow(2f, -20f * t + 10f);
				case Ease.InCirc: return 1f - Mathf.Sqrt(1f - t * t);
				case Ease.OutCirc: return Mathf.Sqrt(1f - (t - 1f) * (t - 1f));
				case Ease.InOutCirc: return t < 0.5f ? 0.5f * (1f - Mathf.Sqrt(1f - 4f * t * t)) : 0.5f * (Mathf.Sqrt(1f - (2f * t - 2f) * (2f * t - 2f)) + 1f);
				case Ease.InElastic: return 1f - OutElastic(1f - t);
				case Ease.OutElastic: return OutElastic(t);
				case Ease.InOutElastic: return t < 0.5f ? 0.5f * (1f - OutElastic(1f - 2f * t)) : 0.5f * (1f + OutElastic(2f * t - 1f));
				case Ease.InBack: return t * t * (2.70158f * t - 1.70158f);
				case Ease.OutBack: return 1f - (1f - t) * (1f - t) * (2.70158f * (1f - t) - 1.70158f);
				case Ease.InOutBack: return t < 0.5f ? 0.5f * Evaluate(Ease.InBack, 2f * t) : 0.5f + 0.5f * Evaluate(Ease.OutBack, 2f * t - 1f);
				case Ease.InBounce: return 1f - OutBounce(1f - t);
				case Ease.OutBounce: return OutBounce(t);
				case Ease.InOutBounce: return t < 0.5f ? 0.5f * (1f - OutBounce(1f - 2f * t)) : 0.5f + 0.5f * OutBounce(2f * t - 1f);
				default: return Evaluate(Ease.OutQuad, t);
			}
		}

		private static float InOut(float t, float power)
		{
			return t < 0.5f ? 0.5f * Mathf.Pow(2f * t, power) : 1f - 0.5f * Mathf.Pow(2f - 2f * t, power);
		}

		private static float OutElastic(float t)
		{
			if (t <= 0f || t >= 1f) return t;
			return Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - 0.075f) * (2f * Mathf.PI) / 0.3f) + 1f;
		}

		private static float OutBounce(float t)
		{
			if (t < 1f / 2.75f) return 7.5625f * t * t;
			if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		}
	}
}
