/*
 * Fills the final sale confirmation with before-and-after values for the owned count and for the
 * draft points or money the sale adds. It also relays its OK and Cancel buttons as its own events.
 */
using System;
using UnityEngine;

using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;


namespace Selsatia.Scenes.ItemList {
	/// <summary>
	/// アイテムを売却する時に現れる最終確認画面のUI.
	/// アイテム所有数に重点をおいた画面.
	/// </summary>
	public sealed class ConfirmUI : CachableMonoBehaviour {
		#region mono
		[SerializeField]
		LabelUI mSellConfirmTextUI;
		[SerializeField]
		LabelUI mConfirmHaveNumUI;
		[SerializeField]
		LabelUI mConfirmDPNumUI;
		[SerializeField]
		LabelUI mConfirmMoneyNumUI;
		[SerializeField]
		ButtonUI mConfirmOKButtonUI;
		[SerializeField]
		ButtonUI mConfirmCancelButtonUI;
		#endregion

		#region events
		public event Action mReleasedOkButtonUI;
		public event Action mReleasedCancelButtonUI;
		#endregion
		#region unity function
		private void Awake() {
			mConfirmOKButtonUI.mReleased += () => {
				mReleasedOkButtonUI.Call();
			};
			mConfirmCancelButtonUI.mReleased += () => {
				mReleasedCancelButtonUI.Call();
			};
		}
		#endregion
		#region public .function
		public void SetDisp(IItemData data, UInt32 sellCount) {
			var sellTotal      = (data.SellPrice * sellCount);
			var itemOwnCount   = data.HaveCount;
			var itemAfterCount = itemOwnCount - sellCount;

			var draftPoint  = MngDraftPoint.Value;
			// The sale total is added and then capped. For example, a price of 100 times 3 gives
			// 300, and 999999800 points plus 300 shows 999999999.
			var afterPoint  = Math.Min(999999999L, (draftPoint + sellTotal));
			var gameMoney   = MngGameMoney.Value;
			// Money uses a lower cap, so 99900 plus 300 shows 99999.
			var afterMoney  = Math.Min(99999L, (gameMoney + sellTotal));

			mSellConfirmTextUI.SetTextFormatWith(data.ItemName, sellCount);

			mConfirmHaveNumUI.SetTextFormatWith(itemOwnCount, itemAfterCount);
			mConfirmDPNumUI.SetTextFormatWith(draftPoint, afterPoint);
			mConfirmMoneyNumUI.SetTextFormatWith(gameMoney, afterMoney);

			// Only the row that matches the item's sell point type is shown, although both
			// after-values are computed. A type that is neither hides both rows.
			mConfirmDPNumUI.SetActive(data.SellPointType == SELL_POINT_TYPE.DRAFT_POINT);
			mConfirmMoneyNumUI.SetActive(data.SellPointType == SELL_POINT_TYPE.MONEY);
		}
		#endregion
	}
}
