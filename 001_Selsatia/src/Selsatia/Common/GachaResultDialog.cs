/*
 * Shows gacha results as card buttons and plays a rarity animation over one card at a time. Open
 * sets the header and shows one card per result, hiding spare cards and ignoring extra results. It
 * loads a placeholder texture for each card by position and rarity, with the close controls
 * hidden. PlayWhiteEffect moves the animation onto one card and swaps in the member's texture on
 * the animation's change event. It reports completion one frame after the end or next event, and
 * ChangeActiveCloseButton(true) later unlocks closing, the warehouse button and card holds.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using UnityEngine;

namespace Selsatia.Common
{
	using SydeRel;
	using Utility;
	using Manager;
	using Settings;
	using Selsatia.Scenes.Gacha;
	using Users;

	[DisallowMultipleComponent]
	public sealed class GachaResultDialog : DialogBaseComponent
	{
		[SerializeField] private LabelUI mHeaderTextUI;
		[SerializeField] private List<ButtonUI>	mCardTextureUIList;
		[SerializeField] private ButtonUI mCloseButtonUI;
		[SerializeField] private ButtonUI mWarehouseButtonUI;
		[SerializeField] private GachaResultRarity mRarityLwf;
		/// <summary>
		/// Raised with the card's list index when a card is held.
		/// </summary>
		public event Action<int> mHoldCard = (int a) => { };
		#region unity action
		#endregion

		#region base action
		protected override void DoAwake()
		{
			this.mCardTextureUIList.ForEach(c => 
			{
				// Cards accept presses only while the close button is active.
				c.mCanRelease += () => 
				{
					return this.mCloseButtonUI.Active;
				};
			});
			this.mCloseButtonUI.mReleased += Close;
			this.mWarehouseButtonUI.mReleased += () =>
			{
				LoadingManager.StartFadeOutTransition(SceneName.Warehouse);
			};

			for (var index = 0; index < mCardTextureUIList.Count; index++)
			{
				var cardButton = mCardTextureUIList[index];
				// Copy of the loop variable, so each hold handler reports its own card index.
				var i = index;
				cardButton.mHold += () =>
				{ 
					this.mHoldCard.Call(i);
				};
			}
		}
		#endregion

		public void Init(Action onEnded = null)
		{
			// onEnded runs only after mRarityLwf has finished loading.
			this.mRarityLwf.Load(()=> onEnded.Call());
		}

		public void Open(GachaData gachaData, ReadOnlyCollection<MemberDataWithMst> gachaResultDatas)
		{
			this.mHeaderTextUI.SetText(SYSTEM_TEXT_ID.Gacha_GachaResultNameFormat.FormatWith(gachaData.Name));
			this.UpdateRarityCardUI(gachaResultDatas);
			this.ChangeActiveCloseButton(false);
			base.Open();
		}

		public void PlayWhiteEffect(int index, MemberDataWithMst memberData, Action onEnded = null)
		{
			// An index past the card list skips the effect and completes at once, so the caller's
			// sequence keeps going.
			if (index >= this.mCardTextureUIList.Count)
			{
				onEnded.Call();
				return;
			}

			var textureUI = this.mCardTextureUIList[index];
			// The member's real texture replaces the placeholder at the animation's change event.
			this.mRarityLwf.mChangeEventOnce += () =>
			{
				CharacterInfoUtility.GetTexture(memberData, textureUI.SetTexture);
			};

			var targetSlotLocalPos = textureUI.GlobalPosition;
			this.mRarityLwf.SetLocalPosition(targetSlotLocalPos);
			memberData.Rare.PlaySe();

			// Gold rares finish on the end event after LabelReaStart; other rarities finish on the
			// next event after LabelStart.
			if (memberData.IsGoldRare)
			{
				this.mRarityLwf.mEndEventOnce += () => 
				{
					CoroutineUtils.CallWaitForEndOfFrame(() =>  
					{
	                    // The frame wait can outlast this dialog; in Unity a destroyed component
	                    // compares equal to null, so onEnded is skipped then.
	                    if (this == null) { return; }
						onEnded.Call();
					});
				};
				this.mRarityLwf.LabelReaStart();
			}
			else
			{
				this.mRarityLwf.mNextEventOnce += () =>
				{
					CoroutineUtils.CallWaitForEndOfFrame(() =>
					{
						if(this == null) { return; }
						onEnded.Call(); 
					});
				};
				this.mRarityLwf.LabelStart();
			}
		}

		public void ChangeActiveCloseButton(bool isActive)
		{
			this.mCloseButtonUI.SetActiveIfNotNull(isActive);
			this.mWarehouseButtonUI.SetActiveIfNotNull(isActive);

			this.mCardTextureUIList.ForEach(c =>
			{
				// Card buttons are enabled and disabled together with the close controls.
				c.Enable = isActive;
			});
		}

		private void UpdateRarityCardUI(ReadOnlyCollection<MemberDataWithMst> datas)
		{
			var count = datas.Count; 

			for (var i = 0; i < this.mCardTextureUIList.Count; i++)
			{
				// Cards beyond the result count are hidden; for example, 1 result with 10 cards
				// shows only the first card.
				this.mCardTextureUIList[i].Active = count > i;
			}

			for (var i = 0; i < datas.Count; i++)
			{
				// Results beyond the number of cards get no card.
				if(this.mCardTextureUIList.Count > i)
				{
					var textureUI = this.mCardTextureUIList[i];
					var texturePath = this.GetTexturePath(datas[i]);
					TextureManager.Load(texturePath, textureUI.SetTextureAndSnap);
				}
			}
		}

		private string GetTexturePath(MemberDataWithMst memberData)
		{

			// Chooses one of four placeholder names, pitcher or batter (any other top position)
			// crossed with gold rare or not, and formats it into the scene's character texture
			// path.
			var isPitch = memberData.TopPosition == DEF_POSITION.NO_1_PITCHER;
			var isRare  = memberData.IsGoldRare;
			var resultPitTexturePath = string.Empty;

			if (isPitch)
			{
				resultPitTexturePath = (isRare) ? GachaSettings.ResultPitRareTextureName : GachaSettings.ResultPitNormalTextureName;
			}
			if (!isPitch)
			{
				resultPitTexturePath = (isRare) ? GachaSettings.ResultBatRareTextureName : GachaSettings.ResultBatNormalTextureName;
			}
			return GachaScene.GetCharaTexturePathFormat().FormatWith(resultPitTexturePath);
		}
	}
}
