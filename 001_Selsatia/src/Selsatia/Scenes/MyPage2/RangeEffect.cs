using DG.Tweening;
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// The town's facility range effects.
	/// </summary>
	public static class RangeEffect
	{
		/// <summary>
		/// The arrow of a range effect's parameter: moves up and back with the arrow loop all of them
		/// share (CommonSettings.RangeEffectArrowAnim*), started by Play.
		/// </summary>
		[DisallowMultipleComponent]
		public sealed class ParamUI : CachableMonoBehaviour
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
					0f, Common.Settings.CommonSettings.RangeEffectArrowAnimDistance, Common.Settings.CommonSettings.RangeEffectArrowAnimDuration, Common.Settings.CommonSettings.RangeEffectArrowAnimEase, LoopType.Yoyo);
			}
		}
	}
}
