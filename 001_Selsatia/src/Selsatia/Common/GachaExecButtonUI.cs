/*
 * A gacha execute button. UpdateUI sets the button's size, currency icon and cost text from the
 * consumption type, then centers the icon and cost label as one group. Press checks and release
 * handlers added from outside go straight to the inner ButtonUI. Awake adds a check that refuses
 * presses while the button is grayed out.
 */
using UnityEngine;
using System;

namespace Selsatia.Common
{
	using SydeRel;
	using Settings;

	[DisallowMultipleComponent]
	public sealed class GachaExecButtonUI : CachableMonoBehaviour
	{ 
		[SerializeField] private ButtonUI mButtonUI;
		[SerializeField] private SpriteUI mIconUI;
		[SerializeField] private LabelUI mCostLabelUI;
		[SerializeField] private LabelUI mExecLabelUI;

		/// <summary>
		/// Forwarding events: the handlers are stored on mButtonUI, not on this component.
		/// </summary>
		public event Func<bool> mCanRelease
		{
			add { this.mButtonUI.mCanRelease += value; }
			remove { this.mButtonUI.mCanRelease -= value; }
		}

		public event Action mReleased
		{
			add { this.mButtonUI.mReleased += value; }
			remove { this.mButtonUI.mReleased -= value; }
		}
		#region UnityAction
		private void Awake()
		{
			mButtonUI.mCanRelease += () => { return !mButtonUI.IsGrayout; };
		}
		#endregion

		public void UpdateUI(CONSUMPTION_TYPE currencyType, uint cost, uint count, bool isSingle)
		{
			// These defaults stay for a type not listed in the switch: zero size, an empty icon
			// name and a bare "{0}" cost format.
			var buttonSize = Vector2.zero;
			var iconSpriteName = string.Empty;
			var costText = "{0}";
			var headerText = isSingle ? SYSTEM_TEXT_ID.Gacha_SingleExecFormat.ToText() : SYSTEM_TEXT_ID.Gacha_MultiExecFormat.ToText();

			switch (currencyType)
			{
				case CONSUMPTION_TYPE.BILLING:
					buttonSize = GachaSettings.BillingExecButtonSize;
					iconSpriteName = AtlasConst.FrontUI.town_userinfo_icon_diamond;
					costText = SYSTEM_TEXT_ID.Gacha_ExecBillingPointFormat.ToText();
					break;
				case CONSUMPTION_TYPE.MONEY:
					buttonSize = GachaSettings.RingExecButtonSize;
					iconSpriteName = AtlasConst.FrontUI.town_userinfo_icon_ring;
					costText = SYSTEM_TEXT_ID.Gacha_ExecGameMoneyFormat.ToText();
					break;
				case CONSUMPTION_TYPE.TICKET:
					buttonSize = GachaSettings.BillingExecButtonSize;
					iconSpriteName = AtlasConst.FrontUI.gacha_icon_ticket;
					costText = SYSTEM_TEXT_ID.Gacha_ExecTicketFormat.ToText();
					break;
			}

			this.mButtonUI.Width = (int)buttonSize.x;
			this.mButtonUI.Height = (int)buttonSize.y;
			// Ticket icons get a fixed 43x31 size; the other icons take their sprite's own size
			// through snap.
			if (CONSUMPTION_TYPE.TICKET == currencyType)
			{
				this.mIconUI.SetSpriteName(iconSpriteName);
				this.mIconUI.Width = 43;
				this.mIconUI.Height = 31;
			}
			else
			{
				this.mIconUI.SetSpriteNameAndSnap(iconSpriteName);
			}
			this.mCostLabelUI.SetText(costText, cost);
			this.mExecLabelUI.SetText(headerText, count);
			// Half the interval pads each element, and the pair's total width is halved to center
			// it. For example, icon 40, label 60 and interval 10 give offsets 45 and 65 and a
			// total of 110, so the icon sits at -55 and the label at -10.
			var diff = GachaSettings.ExecButtonIconInterval * 0.5f;
			var iconOffset  = this.mIconUI.Width  + diff;
			var costOffset  = this.mCostLabelUI.Width + diff;
			var totalOffset = iconOffset + costOffset;
			var toCenter = totalOffset * 0.5f;
			var localOffset = -toCenter;
			this.mIconUI.SetLocalPositionX(localOffset);
			this.mCostLabelUI.SetLocalPositionX(localOffset + iconOffset);
		}

		public void SetGrayout(bool isGrayout)
		{
			// Skips the grayout pass over all children when the state would not change.
			if(this.mButtonUI.IsGrayout == isGrayout) { return; }
			this.mButtonUI.SetGrayoutInChildren(isGrayout);
		}
	}
}
