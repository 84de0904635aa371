/*
 * Lets the user pick one index in each of three rows of tab buttons, and reports the three indices
 * through mConfirmed when the confirm button closes the dialog. Open sets the starting indices and
 * highlights. Tapping a tab stores its index and moves the highlight within that row. Cancel and
 * confirm both close the dialog; a flag set before Close decides, in the mClosed handler, whether
 * mConfirmed is raised.
 */
using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Order {
	/// <summary>
	/// 選手変更ダイアログ.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class OrderAssignDialog : DialogBaseComponent {
		#region serialize members

		// ラベルボタンリスト
		[SerializeField] TabLabelButtonUI[] mFirstCategoryButtonUI;
		[SerializeField] TabLabelButtonUI[] mSecondCategoryButtonUI;
		[SerializeField] TabLabelButtonUI[] mThirdCategoryButtonUI;

		[SerializeField] ButtonUI mCancelButtonUI;
		[SerializeField] ButtonUI mConfirmButtonUI;

		#endregion

		#region events
		public event Action<int, int, int> mConfirmed = (a, b, c) => {};
		#endregion

		#region members
		private bool mIsConfirm;

		private int mFirstIndex;

		private int mSecondIndex;

		private int mThirdIndex;

		#endregion

		#region initialize unity methods

		/// <summary>
		/// Awake.
		/// </summary>
		protected override void DoAwake()
		{
			this.InitButtonList(mFirstCategoryButtonUI, value => mFirstIndex = value);
			this.InitButtonList(mSecondCategoryButtonUI, value => mSecondIndex = value);
			this.InitButtonList(mThirdCategoryButtonUI, value => mThirdIndex = value);

			this.mCancelButtonUI.mCanRelease += () => this.IsOpened;
			this.mConfirmButtonUI.mCanRelease += () => this.IsOpened;

			this.mCancelButtonUI.mReleased += () => 
			{
				this.mIsConfirm = false;
				this.Close();
			};

			this.mConfirmButtonUI.mReleased += () =>
			{
				this.mIsConfirm = true;
				this.Close();
			};

			this.mClosed += () =>
			{
				if(this.mIsConfirm) this.mConfirmed.Call(this.mFirstIndex, this.mSecondIndex, this.mThirdIndex);
			};
		}
		#endregion

		private void InitButtonList(TabLabelButtonUI[] buttonList, Action<int> onSelected)
		{
			buttonList.ForEach((button, index) =>
			{
				button.SetType(TabLabelButtonUI.Type.SORT);

				button.mCanRelease += () => this.IsOpened;
				// index is the lambda parameter, so each button captures its own position in the
				// row; for example, the third button reports 2.
				button.mReleased += () => onSelected.Call(index);
				button.mReleased += () => this.SetSelectButton(buttonList, index);
			});
		}

		public void Open(int first, int second, int third)
		{
			this.mFirstIndex = first;
			this.mSecondIndex = second;
			this.mThirdIndex = third;

			this.SetSelectButton(this.mFirstCategoryButtonUI, first);
			this.SetSelectButton(this.mSecondCategoryButtonUI, second);
			this.SetSelectButton(this.mThirdCategoryButtonUI, third);

			this.Open();
		}

		private void SetSelectButton(TabLabelButtonUI[] buttonList, int index)
		{
			buttonList.ForEach(c => c.SetIsSelected(false));
			// index must fall within the row's array, or the indexer throws. Every button in the
			// row is cleared first, so exactly one stays selected.
			buttonList[index].SetIsSelected(true);
		}
	}
}
