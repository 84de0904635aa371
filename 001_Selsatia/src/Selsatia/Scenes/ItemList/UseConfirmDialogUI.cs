/*
 * Confirmation dialog for using one item, showing the item name and the owned count before and
 * after use. It closes with the use callback only when OK is pressed.
 */
using System;
using Rand = UnityEngine.Random;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.ItemList {
	[DisallowMultipleComponent]
	public sealed class UseConfirmDialogUI : DialogBaseComponent {
		#region mono
		[SerializeField]
		LabelUI mHeaderItemNameUI = null;
		[SerializeField]
		LabelUI mUseConfirmUI = null;
		[SerializeField]
		LabelUI mHaveNumUI = null;
		[SerializeField]
		ButtonUI mOKButtonUI = null;
		[SerializeField]
		ButtonUI mCancelButtonUI = null;
		#endregion

		private Action mUsed = null;

		#region public function
		public void Open(ItemDataWithMst data, Action onUsed) {
			mUsed = onUsed;
			var itemHaveNum = data.HaveCount;
			// A single use is assumed, so owning 2 shows 2 and then 1.
			var itemUseNum = itemHaveNum - 1;

			mHeaderItemNameUI.SetText(data.ItemName);
			mUseConfirmUI.SetTextFormatWith(data.ItemName);
			mHaveNumUI.SetTextFormatWith(itemHaveNum, itemUseNum);

			base.Open();
		}

		protected override void DoAwake() {
			mOKButtonUI.mReleased += () => {
				Close(mUsed);
			};
			mCancelButtonUI.mReleased += () => {
				// Cancel closes without mUsed, so the caller's step is not completed.
				Close();
			};
		}
		#endregion
	}
}
