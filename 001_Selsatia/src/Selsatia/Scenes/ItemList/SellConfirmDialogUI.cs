/*
 * Two-step sell dialog that switches between the count picker and the final confirmation by
 * showing only the child UI keyed by the selected step. Count OK moves to confirmation and fills
 * it with the chosen count, and confirmation Cancel returns to the picker. Picker Cancel closes
 * without the callback, while confirmation OK closes with it. After closing, SellItemData pairs
 * the item's unique ID with the slider count for the sale request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Rand = UnityEngine.Random;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.ItemList {
	/// <summary>
	/// アイテム売却ダイアログ.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class SellConfirmDialogUI : DialogBaseComponent {
		#region bean
		/// <summary>
		/// 画面遷移.
		/// </summary>
		private enum HierarchyType {
			/// <summary>売却個数</summary>
			COUNT_DECIDE,
			/// <summary>確認</summary>
			CONFIRM,
		}
		#endregion

		#region private member
		private readonly Dictionary<HierarchyType, UnityEngine.Component> mHierarchyUIList = new Dictionary<HierarchyType, UnityEngine.Component>();
		private readonly Selectable<HierarchyType> mSelectedHierarchyType = new Selectable<HierarchyType>();

		private IItemData mItemData = null;

		[UnityEngine.SerializeField]
		private CountDecideUI mCountDecideUI;
		[UnityEngine.SerializeField]
		private ConfirmUI mConfirmUI;

		private Action mSold = null;
		#endregion
		#region public .accessor
		public UInt64 ItemUniqueId { get { return mItemData.UniqueId; } }
		/// <summary>
		/// This reads the count picker's slider, so it reflects whatever count was chosen when the
		/// dialog closed.
		/// </summary>
		public UInt32 SellNum { get { return mCountDecideUI.SellCount; } }
		public LordaNia.SellItemData SellItemData {
			get {
				return new LordaNia.SellItemData(ItemUniqueId, SellNum);
			}
		}
		#endregion
		#region public .function
		/// <summary>
		/// 起動時の設定を行う.
		/// </summary>
		protected override void DoAwake() {
			mHierarchyUIList.Add(HierarchyType.COUNT_DECIDE, mCountDecideUI);
			mHierarchyUIList.Add(HierarchyType.CONFIRM, mConfirmUI);

			mCountDecideUI.mReleasedCancelButtonUI += () => {
				Close();
			};
			mCountDecideUI.mReleasedOkButtonUI += () => {
				// The step changes first so that mChanged activates the confirmation before its
				// values are filled.
				mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.CONFIRM);
				mConfirmUI.SetDisp(mItemData, mCountDecideUI.SellCount);
			};
			mConfirmUI.mReleasedCancelButtonUI += () => {
				mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.COUNT_DECIDE);
			};
			mConfirmUI.mReleasedOkButtonUI += () => {
				Close(mSold);
			};
			mSelectedHierarchyType.mChanged += _ => {
				this.UpdateDisp();
			};

			// Both steps start hidden until Open picks one.
			mHierarchyUIList.ForEach(c => c.Value.SetActive(false));
		}

		/// <summary>
		/// ダイアログを開く.
		/// </summary>
		/// <param name="data">売却アイテムデータ</param>
		/// <param name="onSold">閉じた際のコールバック</param>
		public void Open(IItemData data, Action onSold = null) {
			mItemData = data;
			mSold = onSold;

			// Setting the value without the callback skips mChanged, so UpdateDisp is called
			// directly to show the picker.
			mSelectedHierarchyType.SetValueWithoutCallback(HierarchyType.COUNT_DECIDE);
			UpdateDisp();
			mCountDecideUI.SetDisp(data);

			base.Open();
		}
		#endregion
		#region private .function
		/// <summary>
		/// hierarchyに表示されるUIを選択されているhierarchyのUIのみにする.
		/// </summary>
		private void UpdateDisp() {
			mHierarchyUIList.SetActive(mSelectedHierarchyType.Value);
		}
		#endregion
	}
}
