/*
 * Each icon's Update reads the offset that the tween for its condition's data last wrote into
 * mValues, and adds it to the height the icon had at Awake. PlayAll starts those tweens once per
 * run.
 */
using System.Collections.Generic;
using DG.Tweening;
using Selsatia.Common.Settings;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Moves a condition icon with the loop of its condition (UITensionIconSettings); the loops are
	/// shared by all icons and started by PlayAll.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class UITensionIcon : CachableMonoBehaviour
	{
		private static bool mIsPlaying;
		private static readonly Dictionary<UITensionIconData, float> mValues = new Dictionary<UITensionIconData, float>();

		[SerializeField]
		private TENSION_TYPE mType;

		private Vector3 mDefaultPosition;

		private void Awake()
		{
			mDefaultPosition = transform.localPosition;
		}

		private void Update()
		{
			var data = mType.GetData();
			float value;
			// Until PlayAll has run, or when the condition has no data, the icon stays where it
			// was placed.
			if (data == null || !mValues.TryGetValue(data, out value))
			{
				return;
			}
			transform.localPosition = mDefaultPosition + new Vector3(0f, value, 0f);
		}

		public static void PlayAll()
		{
			if (mIsPlaying)
			{
				return;
			}
			mIsPlaying = true;
			Play(UITensionIconSettings.VeryGoodData);
			Play(UITensionIconSettings.GoodData);
			Play(UITensionIconSettings.BadData);
			Play(UITensionIconSettings.VeryBadData);
		}

		private static void Play(UITensionIconData data)
		{
			// Skipping data already present means conditions sharing one data object get one
			// tween, not two writing the same entry.
			if (data == null || mValues.ContainsKey(data))
			{
				return;
			}
			mValues[data] = 0f;
			DOTween.To(
				value =>
				{
					mValues[data] = value;
				},
				0f,
				data.Distance,
				data.Duration)
				.SetEase(data.EaseType)
				.SetLoops(-1, LoopType.Yoyo);
		}
	}
}
