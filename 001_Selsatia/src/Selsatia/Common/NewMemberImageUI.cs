using System;
using DG.Tweening;
using LordaNia;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using Selsatia.Utility;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// A member's card image (the texture on the object), loaded through CharacterInfoUtility. The
	/// loading strip (MemberImageSettings.SpriteCount images) runs on one loop shared by all of them,
	/// started by Play.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class NewMemberImageUI : CachableMonoBehaviour
	{
		private static bool mIsPlaying;
		private static float mValue;

		private TextureUI mTextureUI;
		private bool mIsLoaded;

		private TextureUI TextureUI
		{
			get { return mTextureUI ?? (mTextureUI = new TextureUI(gameObject)); }
		}

		private void Update()
		{
			if (mIsLoaded || MemberImageSettings.SpriteCount <= 0)
			{
				return;
			}
			// Until the card arrives the strip shows the image the shared loop is on.
			var count = MemberImageSettings.SpriteCount;
			var index = Mathf.FloorToInt(mValue) % count;
			GetComponent<UITexture>().uvRect = new Rect((float)index / count, 0f, 1f / count, 1f);
		}

		public void SetTexture(Texture texture)
		{
			mIsLoaded = false;
			TextureUI.SetTexture(texture);
		}

		private void SetCardTexture(Texture texture)
		{
			mIsLoaded = true;
			TextureUI.SetTexture(texture);
			GetComponent<UITexture>().uvRect = new Rect(0f, 0f, 1f, 1f);
		}

		public void SetCardId(int cardId, Action onCompleted = null)
		{
			CharacterInfoUtility.GetTexture(cardId, SetCardTexture, onCompleted);
		}

		public void SetCharacterMst(ClNewCharacterMst mst, Action onCompleted = null)
		{
			CharacterInfoUtility.GetTexture(mst, SetCardTexture, onCompleted);
		}

		public void SetMemberData(MemberDataWithMst data, Action onCompleted = null)
		{
			CharacterInfoUtility.GetTexture(data, SetCardTexture, onCompleted);
		}

		public static void Play()
		{
			UILoop.Play(ref mIsPlaying, value => mValue = value,
				0f, MemberImageSettings.SpriteCount, MemberImageSettings.Duration, Ease.Linear, LoopType.Restart);
		}
	}
}
