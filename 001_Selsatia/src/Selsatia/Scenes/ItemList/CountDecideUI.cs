/*
 * Lets the player pick how many of an item to sell with a slider limited to one through the owned
 * count. It exposes that choice as SellCount and raises OK and Cancel events for the owning
 * dialog.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;


namespace Selsatia.Scenes.ItemList {
	/// <summary>
	/// アイテムを売却する時に現れる売却個数選択画面のUI.
	/// </summary>
	public sealed class CountDecideUI : CachableMonoBehaviour {
		#region mono
		[SerializeField]
		LabelUI mItemNameHeaderUI;
		[SerializeField]
		LabelUI mHaveNumUI;
		[SerializeField]
		ButtonUI mOKButtonUI;
		[SerializeField]
		ButtonUI mCancelButtonUI;
		[SerializeField]
		ItemSliderUI mItemSliderUI;
		#endregion

		#region events
		public event Action mReleasedOkButtonUI;
		public event Action mReleasedCancelButtonUI;
		#endregion
		#region public .accessor
		/// <summary>
		/// The sell dialog reads this both when it moves to confirmation and when it builds the
		/// sale request.
		/// </summary>
		public UInt32 SellCount { get { return (UInt32)mItemSliderUI.SellCount; } }
		#endregion
		#region unity function
		private void Awake() {
			mOKButtonUI.mReleased += () => {
				mReleasedOkButtonUI.Call();
			};
			mCancelButtonUI.mReleased += () => {
				mReleasedCancelButtonUI.Call();
			};
		}
		private void Update() {
			mItemSliderUI.Update();
		}
		#endregion
		#region public .function
		public void SetDisp(IItemData data) {
			var itemHaveNum  = data.HaveCount;
			// The owned line starts at owned minus one, which matches the slider minimum of one.
			var itemAfterNum = itemHaveNum - 1;

			mItemNameHeaderUI.SetText(data.ItemName);
			mHaveNumUI.SetTextFormatWith(itemHaveNum, itemAfterNum);

			mItemSliderUI.Reset();
			mItemSliderUI.SetMinCount(1);
			mItemSliderUI.SetMaxCount(data.HaveCount);
		}
		#endregion
	}
}
