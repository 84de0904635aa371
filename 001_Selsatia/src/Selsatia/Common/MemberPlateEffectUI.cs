/*
 * Animates a sprite-sequence effect over gold-rare member plates. One looping tween, started by
 * the static Play, writes the current frame number to a static field, so every plate shows the
 * same frame. Each plate's Update builds its sprite name from its rarity and that frame, and sizes
 * the sprite to the frame widget.
 */
using SydeRel;
using DG.Tweening;
using UnityEngine;
using Selsatia.Common.Settings;

namespace Selsatia.Common
{
	/// <summary>
	/// <see cref="MemberPlateUI"/>のコンポーネント。
	/// ゴールドレアのプレートにエフェクトを表示するUI
	/// </summary>
	public sealed class MemberPlateEffectUI : CachableMonoBehaviour
	{
		[SerializeField]
		private UIBase mFrameUI = null;

		private SpriteUI mBaseUI;

		private RARE mRare;
		private bool mIsGoldRare;

		private bool mIsInit;

		/// <summary>
		/// Shared by all instances; Play returns early once this is set, so one tween drives every
		/// plate.
		/// </summary>
		private static bool mIsPlaying;
		private static int mValue;

		private void Awake()
		{
			Init();
		}

		private void Init()
		{
			if (mIsInit)
			{
				return;
			}
			mIsInit = true;
			mBaseUI = new SpriteUI(gameObject);
		}

		private void Update()
		{
			Init();
			if (!mIsGoldRare)
			{
				return;
			}

			mBaseUI.Width = mFrameUI.Width;
			mBaseUI.Height = mFrameUI.Height;
			mBaseUI.SetLocalPositionX(0);
			mBaseUI.SetLocalPositionY(0);
			// Example: count 30 and tween value 0.5 give mValue 15, so frame index 16 is passed
			// through ZeroFill(4) and formatted with the rarity number.
			var index = mValue + 1;
			var format = MemberPlateEffectSettings.SpriteNameFormat;
			var sprite = format.FormatWith((int) mRare, index.ZeroFill(4));
			mBaseUI.SetSpriteName(sprite);
		}

		public void SetDisp(RARE rare)
		{
			Init();
			mRare = rare;
			mIsGoldRare = rare.IsGoldRare();
			mBaseUI.SetActive(mIsGoldRare);
		}

		public void SetGrayout(bool isGrayout)
		{
			Init();
			mBaseUI.SetGrayout(isGrayout);
		}

		public static void Play()
		{
			if (mIsPlaying)
			{
				return;
			}
			mIsPlaying = true;
			var count = MemberPlateEffectSettings.SpriteCount;
			var duration = MemberPlateEffectSettings.Duration;
			DOTween.To(value => { mValue = (int) (value * count); }, 0, 1, duration)
				.SetEase(Ease.Linear)
				.SetLoops(-1)
				;
		}
	}

	public static class MemberPlateEffectUIExtensions
	{
		public static void SetDispIfNotNull(this MemberPlateEffectUI self, RARE rare)
		{
			if (self == null)
			{
				return;
			}
			self.SetDisp(rare);
		}
	}
}
