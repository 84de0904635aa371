/*
 * A scroll item that shows one gacha banner. UpdateUI turns on a loading image and starts an
 * asynchronous texture load. The loading image is hidden only when that load calls back, while the
 * end-time label is set at once. Press checks and release notices from the inner button are passed
 * through the public mCanRelease and mReleased delegates, which the owning scroll replaces for
 * each item.
 */
using System;
using UnityEngine;


namespace Selsatia.Common
{
	using SydeRel;
	using Manager;
	using Selsatia.Utility;

	[DisallowMultipleComponent]
	public sealed class GachaBannerPlateUI : ScrollItemBehaviour, IActivable
	{
		[SerializeField] private SpriteUI mSelectFrameUI;
		[SerializeField] private ButtonUI mBannerUI;
		[SerializeField] private TextureUI mLoadingImgUI;
		[SerializeField] private LabelUI mEndTimeUI;
		/// <summary>
		/// GachaBannerScrollUI replaces this for each item; the default lets every press through.
		/// </summary>
		public Func<bool> mCanRelease = () => true;
		public Action mReleased = () => { };
		#region UnityMethod
		private void Awake()
		{
			// These handlers are wired once in Awake through lambdas that read the fields at call
			// time, so a later reassignment of mCanRelease or mReleased takes effect without
			// rewiring the button.
			this.mBannerUI.mCanRelease += () =>
			{
				return this.mCanRelease.All();
			};

			this.mBannerUI.mReleased += () =>
			{
				this.mReleased.Call();
			};
		}
		#endregion

		public void UpdateUI(GachaData gachaData)
		{
			this.mLoadingImgUI.Active = true;
			TextureManager.Load(gachaData.ToPlateBannerTexturePath(), (UnityEngine.Texture texture) =>
			{ 
				this.mBannerUI.SetTexture(texture);
				this.mLoadingImgUI.Active = false;
			});
			this.mEndTimeUI.SetText(gachaData.EndTimeText);
		}

		public void ChangeActiveSelectFrame(bool isActive)
		{
			this.mSelectFrameUI.Active = isActive;
		}
	}
}
