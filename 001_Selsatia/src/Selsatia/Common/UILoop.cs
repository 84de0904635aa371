using DG.Tweening;
using DG.Tweening.Core;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Starts, once a run, the endless tween that all objects of one loop class follow.
	/// </summary>
	public static class UILoop
	{
		public static void Play(ref bool isPlaying, DOSetter<float> setter, float from, float to, float duration, Ease ease, LoopType loopType)
		{
			if (isPlaying)
			{
				return;
			}
			isPlaying = true;
			DOTween.To(setter, from, to, duration).SetEase(ease).SetLoops(-1, loopType);
		}
	}

	/// <summary>
	/// Scales its object with the one endless scale loop all of them share (CommonSettings.LoopScale*).
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UILoopScale : CachableMonoBehaviour
	{
		private static bool mIsPlaying;
		private static float mValue = 1f;

		private Vector3 mDefaultScale;
		private bool mIsEnable = true;

		private void Awake()
		{
			mDefaultScale = transform.localScale;
		}

		private void Update()
		{
			transform.localScale = mIsEnable ? mDefaultScale * mValue : mDefaultScale;
		}

		/// <summary>A disabled one keeps its own scale.</summary>
		public void SetIsEnable(bool isEnable)
		{
			mIsEnable = isEnable;
		}

		public static void Play()
		{
			UILoop.Play(ref mIsPlaying, value => mValue = value,
				Settings.CommonSettings.LoopScaleMinScale, Settings.CommonSettings.LoopScaleMaxScale, Settings.CommonSettings.LoopScaleDuration, Ease.Linear, LoopType.Yoyo);
		}
	}

	/// <summary>
	/// The quick scale loop, timed like UILoopAlphaQuick (CommonSettings.LoopFlash*).
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UILoopScaleQuick : CachableMonoBehaviour
	{
		private static bool mIsPlaying;
		private static float mValue = 1f;

		private Vector3 mDefaultScale;

		private void Awake()
		{
			mDefaultScale = transform.localScale;
		}

		private void Update()
		{
			transform.localScale = mDefaultScale * mValue;
		}

		public static void Play()
		{
			UILoop.Play(ref mIsPlaying, value => mValue = value,
				Settings.CommonSettings.LoopFlashMinScale, Settings.CommonSettings.LoopFlashMaxScale, Settings.CommonSettings.LoopFlashDuration, Ease.Linear, LoopType.Restart);
		}
	}

	/// <summary>
	/// Moves its object up and back by CommonSettings.LoopMoveDistance, with the loop all of them share.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UILoopMove : CachableMonoBehaviour
	{
		private static bool mIsPlaying;
		private static float mValue;

		private Vector3 mDefaultPosition;

		private void Awake()
		{
			mDefaultPosition = transform.localPosition;
		}

		private void Update()
		{
			transform.localPosition = mDefaultPosition + new Vector3(0f, mValue, 0f);
		}

		public static void Play()
		{
			UILoop.Play(ref mIsPlaying, value => mValue = value,
				0f, Settings.CommonSettings.LoopMoveDistance, Settings.CommonSettings.LoopMoveDuration, Ease.Linear, LoopType.Yoyo);
		}
	}

	/// <summary>
	/// Rocks its object by CommonSettings.LoopShakeRate degrees either way, with the loop all of them share.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UILoopShake : CachableMonoBehaviour
	{
		private static bool mIsPlaying;
		private static float mValue;

		private Vector3 mDefaultAngles;

		private void Awake()
		{
			mDefaultAngles = transform.localEulerAngles;
		}

		private void Update()
		{
			transform.localEulerAngles = mDefaultAngles + new Vector3(0f, 0f, mValue);
		}

		public static void Play()
		{
			UILoop.Play(ref mIsPlaying, value => mValue = value,
				-Settings.CommonSettings.LoopShakeRate, Settings.CommonSettings.LoopShakeRate, Settings.CommonSettings.LoopShakeDuration, Settings.CommonSettings.LoopShakeEaseType, LoopType.Yoyo);
		}
	}

	/// <summary>
	/// Fades its widget in and out with the range-effect loop all of them share
	/// (CommonSettings.RangeEffectAnim*).
	/// </summary>
	[DisallowMultipleComponent]
	[RequireComponent(typeof(UIWidget))]
	public sealed class UIRangeEffectAnim : CachableMonoBehaviour
	{
		private static bool mIsPlaying;
		private static float mValue;

		private UIWidget mUIWidget;

		private void Awake()
		{
			mUIWidget = GetComponent<UIWidget>();
		}

		private void Update()
		{
			mUIWidget.alpha = mValue;
		}

		public static void Play()
		{
			UILoop.Play(ref mIsPlaying, value => mValue = value,
				0f, 1f, Settings.CommonSettings.RangeEffectAnimDuration, Settings.CommonSettings.RangeEffectAnimEase, LoopType.Yoyo);
		}
	}
}
