using System;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// The full-screen cover that scene changes fade through (held by GlobalSystemUI and handed to
	/// LoadingManager). A fade-out covers the screen (alpha to 1), a fade-in uncovers it (alpha to 0).
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class LoadingUI : CachableMonoBehaviour
	{
		[SerializeField]
		private float mFadeTime = 0.3f;

		private float mFrom;
		private float mTo;
		private float mElapsed;
		private float mDuration;
		private Action mOnCompleted;

		public Color Color { get; private set; }

		public float Alpha { get; private set; }

		public bool IsFading { get; private set; }

		public float FadeTime { get { return mFadeTime; } }

		/// <summary>Covered, or on its way to or from covered.</summary>
		public bool IsActive { get { return IsFading || Alpha > 0f; } }

		/// <summary>Fades to alpha (0 or 1) in the given colour; a fade already running is replaced and its callback dropped.</summary>
		public void StartFade(Color color, float to, float time, Action onCompleted)
		{
			Color = color;
			mFrom = Alpha;
			mTo = to;
			mElapsed = 0f;
			mDuration = time;
			mOnCompleted = onCompleted;
			IsFading = true;
			Step(0f);
		}

		private void Update()
		{
			if (IsFading)
			{
				Step(UnityEngine.Time.unscaledDeltaTime);
			}
		}

		private void Step(float deltaTime)
		{
			mElapsed += deltaTime;
			float rate = mDuration <= 0f ? 1f : Mathf.Clamp01(mElapsed / mDuration);
			Alpha = Mathf.Lerp(mFrom, mTo, rate);
			if (rate < 1f)
			{
				return;
			}
			IsFading = false;
			Action onCompleted = mOnCompleted;
			mOnCompleted = null;
			onCompleted.Call();
		}
	}
}
