/*
 * Dialog for choosing which member receives an item. Open filters the member list by the item's
 * target type, preselects the first entry and fills the item card and counts, but the scroll list
 * is only built once the dialog has opened. Tapping a row changes the selected ID, and the change
 * callback moves the highlight and refreshes the member panel. The use button closes with the
 * caller's callback, while cancel closes without it, and the scroll list is cleared whenever
 * closing starts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Rand = UnityEngine.Random;
using SydeRel;

using Selsatia.Common;
using Selsatia.Common.Users;


namespace Selsatia.Scenes.ItemList {
	/// <summary>
	/// メンバー選択ダイアログ.
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class MemberSelectDialogUI : DialogBaseComponent {
		#region mono
		[SerializeField]
		Sugoroku.NurtureMemberUI mNurtureMemberUI;
		[SerializeField]
		ItemCardUI mItemCardUI;
		[SerializeField]
		LabelUI mItemNameUI;
		[SerializeField]
		LabelUI mHaveCountUI;
		[SerializeField]
		MemberList.MemberScrollUI mMemberScrollUI;
		[SerializeField]
		ButtonUI mCancelButtonUI;
		[SerializeField]
		ButtonUI mUseButtonUI;
		#endregion

		#region private member
		private readonly List<MemberDataWithMst> mMemberList = new List<MemberDataWithMst>();
		/// <summary>
		/// The selection is stored as a member ID, and its index and data are looked up in
		/// mMemberList on each read.
		/// </summary>
		private readonly Selectable<UInt64> mSelectedMemberId = new Selectable<ulong>();

		private ItemDataWithMst mItemData = null;
		private Action mUsed = null;
		#endregion

		#region public .accessor
		public UInt64 SelectedMemberId {
			get { return mSelectedMemberId.Value; }
		}

		public MemberDataWithMst SelectedMemberData {
			get {
				return mMemberList.FindAtMemberId(SelectedMemberId);
			}
		}

		public Int32 SelectedMemberIndex {
			get {
				return mMemberList.FindIndexAtMemberId(SelectedMemberId);
			}
		}

		#endregion
		#region public function

		/// <summary>
		/// ダイアログを開く.
		/// </summary>
		/// <param name="data">使用するアイテムデータ</param>
		/// <param name="onCompleted">閉じた際のコールバック</param>
		public void Open(ItemDataWithMst data, Action onCompleted = null) {
			mItemData = data;
			mUsed = onCompleted;

			// Pitchers are members whose top position is number one pitcher, and batters are all
			// other members. Any other target type leaves the list from the previous Open in
			// place.
			switch (mItemData.ItemTargetType) {
				case ITEM_TARGET_TYPE.MEMBER:
					mMemberList.Set(MngMemberData.List);
					break;
				case ITEM_TARGET_TYPE.PITCHER:
					mMemberList.Set(MngMemberData.List.Where(c => c.TopPosition == DEF_POSITION.NO_1_PITCHER).ToArray());
					break;
				case ITEM_TARGET_TYPE.BATTER:
					mMemberList.Set(MngMemberData.List.Where(c => c.TopPosition != DEF_POSITION.NO_1_PITCHER).ToArray());
					break;
			}

			// The list must hold at least one member. The first entry is set without firing
			// mChanged, so the member panel is filled by hand on the next line.
			mSelectedMemberId.SetValueWithoutCallback(mMemberList[0].MemberID);
			mNurtureMemberUI.SetData(SelectedMemberData);

			var have = data.HaveCount;
			// One item is shown as consumed, so owning 4 displays 4 and 3.
			var used = have - 1;

			mItemCardUI.SetDisp(data);
			mItemNameUI.SetTextFormatWith(data.ItemName);
			mHaveCountUI.SetTextFormatWith(have, used);
			mMemberScrollUI.SetActive(false);

			base.Open();
		}

		/// <summary>
		/// 起動時の設定を行う.
		/// </summary>
		protected override void DoAwake() {
			mCancelButtonUI.mReleased += () => {
				Close();
			};
			mUseButtonUI.mReleased += () => {
				Close(mUsed);
			};
			mMemberScrollUI.mReleased += (index) => {
				// Tapping the row that is already selected changes nothing.
				mSelectedMemberId.SetValueIfNotEqual(mMemberList[index].MemberID);
			};
			mMemberScrollUI.mHold += (index) => {
				MemberDetailUI.OpenOther(mMemberList[index]);
			};
			mSelectedMemberId.mChanged += _ => {
				mMemberScrollUI.SetSelectedMemberIndex(SelectedMemberIndex);
				mNurtureMemberUI.SetData(SelectedMemberData);
			};
			mOpened += OnOpen;
			mStartedClose += () => {
				mMemberScrollUI.Clear();
				mMemberScrollUI.SetActive(false);
			};
		}

		/// <summary>
		/// ダイアログが開いたら行う処理.
		/// </summary>
		private void OnOpen() {
			mMemberScrollUI.SetActive(true);
			mMemberScrollUI.ClearAndCreate(mMemberList);
			mMemberScrollUI.SetSelectedMemberIndex(SelectedMemberIndex);

			// The selected index is set again at the end of the frame in which the rows were
			// created.
			this.CallWaitForEndOfFrame(() => {
				mMemberScrollUI.SetSelectedMemberIndex(SelectedMemberIndex);
			});
		}
		#endregion
	}
}
