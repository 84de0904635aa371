using System;
using System.Collections;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Slides its object in: Ready puts it mOffset away from where it was placed, Play moves it back
	/// over mTime (a reverse play moves it out again). Each play turns the direction of the next one.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UISlideMove : CachableMonoBehaviour, IUITween
	{
		[SerializeField]
		private Vector3 mOffset;

		[SerializeField]
		private float mTime;

		/// <summary>Extra start delay per index, for PlayByIndex.</summary>
		[SerializeField]
		private float mIndexDelay;

		private bool mIsDefaultTaken;
		private Vector3 mDefaultPosition;
		private bool mIsReady;
		private bool mIsReverse;
		private Coroutine mCoroutine;

		public bool IsReverse
		{
			get { return mIsReverse; }
		}

		private Vector3 DefaultPosition
		{
			get
			{
				if (!mIsDefaultTaken)
				{
					mIsDefaultTaken = true;
					mDefaultPosition = transform.localPosition;
				}
				return mDefaultPosition;
			}
		}

		/// <summary>Puts the object at the start of the slide.</summary>
		public void Ready()
		{
			Stop();
			transform.localPosition = DefaultPosition + mOffset;
			mIsReady = true;
			mIsReverse = false;
		}

		public void Play(Action onCompleted = null)
		{
			Play(false, onCompleted);
		}

		public void Play(bool isReverse, Action onCompleted = null)
		{
			StartSlide(isReverse, 0f, onCompleted);
		}

		public void PlayByIndex(int index, Action onCompleted = null)
		{
			StartSlide(false, mIndexDelay * index, onCompleted);
		}

		/// <summary>Plays only from the start of the slide (after Ready); otherwise just calls back.</summary>
		public void SafePlay(Action onCompleted = null)
		{
			if (!mIsReady)
			{
				if (onCompleted != null)
				{
					onCompleted();
				}
				return;
			}
			Play(onCompleted);
		}

		/// <summary>Ends the slide at once, with the object where it was placed.</summary>
		public void Complete()
		{
			Stop();
			transform.localPosition = DefaultPosition;
			mIsReady = false;
			mIsReverse = true;
		}

		private void Stop()
		{
			if (mCoroutine != null)
			{
				StopCoroutine(mCoroutine);
				mCoroutine = null;
			}
		}

		private void StartSlide(bool isReverse, float delay, Action onCompleted)
		{
			Stop();
			var from = isReverse ? DefaultPosition : DefaultPosition + mOffset;
			var to = isReverse ? DefaultPosition + mOffset : DefaultPosition;
			mIsReady = false;
			mIsReverse = !isReverse;
			mCoroutine = StartCoroutine(Slide(from, to, delay, onCompleted));
		}

		private IEnumerator Slide(Vector3 from, Vector3 to, float delay, Action onCompleted)
		{
			transform.localPosition = from;
			if (delay > 0f)
			{
				yield return new WaitForSeconds(delay);
			}
			for (float time = 0f; time < mTime; time += UnityEngine.Time.deltaTime)
			{
				transform.localPosition = Vector3.Lerp(from, to, time / mTime);
				yield return null;
			}
			transform.localPosition = to;
			mCoroutine = null;
			if (onCompleted != null)
			{
				onCompleted();
			}
		}
	}
}
