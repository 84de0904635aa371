/*
 * Member list screen: a scrollable grid of the player's members, a plate and info panel for the
 * selected member, and a sort dialog. On each refresh the list is rebuilt from MngMemberData.List
 * and sorted by the current sort type. A selected member id tracks the chosen entry, and its
 * change event updates the grid highlight and the panels. Tapping a cell selects it, and holding a
 * cell opens the member detail window with the sell task and refresh callbacks. Closing the sort
 * dialog can change the sort type, which re-sorts and redraws the existing cells.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Manager;
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace Selsatia.Scenes.MemberList
{
	[DisallowMultipleComponent]
	public sealed class MemberListScene : SceneBase
	{
		[SerializeField]
		ActiveObjectList mActiveObjectList;

		[SerializeField]
		DeactiveObjectList mDeactiveObjectList;

		[SerializeField]
		CommonHeaderUI mCommonHeaderUI;

		[SerializeField]
		MemberScrollUI mMemberScrollUI;

		[SerializeField]
		MemberPlateUI mMemberPlateUI;

		[SerializeField]
		MemberInfoUI mMemberInfoUI;

		[SerializeField]
		MemberSortDialogUI mSortDialogUI;

		/// <summary>
		/// Static, so the chosen sort survives leaving and re-entering the scene; STARTING is used
		/// until the first change.
		/// </summary>
		static readonly Selectable<MemberSortType> mSelectedSortType = new Selectable<MemberSortType>(MemberSortType.STARTING);
		readonly List<MemberDataWithMst> mMemberList = new List<MemberDataWithMst>();
		readonly SelectableMemberId mSelectedMemberId = new SelectableMemberId();
		readonly SellMemberTask mSellMemberTask = new SellMemberTask();

		protected override void DoAwake()
		{
			// The selection reads from this readonly list object, which later refreshes fill in
			// place, so it sees each update.
			mSelectedMemberId.SetList(mMemberList);
			mActiveObjectList.Active();
			mDeactiveObjectList.Deactive();
			mCommonHeaderUI.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;
            mMemberScrollUI.mReleased += (index) =>
			{
				mSelectedMemberId.SetValueIfNotEqual(mMemberList[index].MemberID);
			};
			// Passed to the detail window: refreshes the list, selects the first member without
			// raising mChanged, then rebuilds the grid.
			Action updateMemberScroll = () =>
			{
				UpdateMemberList();
				var firstId = mMemberList.GetFirstMemberIdOrDefault();
				mSelectedMemberId.SetValueWithoutCallback(firstId);
				UpdateDisp();
			};
			
			mMemberScrollUI.mHold += (index) =>
			{
				MemberDetailUI.Open(MemberDetailUI.Type.MEMBER_LIST, mMemberList[index], mSellMemberTask, updateMemberScroll, UpdateMemberInfoDisp);
			};
			// The dialog reports a type on every close; SetValueIfNotEqual is used so that an
			// unchanged choice does not trigger a re-sort.
			mSortDialogUI.mClosed += mSelectedSortType.SetValueIfNotEqual;

			mSelectedMemberId.mChanged += (id) =>
			{
				mMemberScrollUI.SetSelectedMemberIndex(mMemberList.FindIndexAtMemberId(id));
				UpdateMemberInfoDisp();
			};
			// Assigned with = on the static field, so a new scene instance replaces the previous
			// handler.
			mSelectedSortType.mChanged = (sortType) =>
			{
				UpdateMemberList();
				mMemberScrollUI.SetDisp(mMemberList);
				mMemberScrollUI.SetSelectedMemberIndex(mSelectedMemberId.Index);
                mMemberScrollUI.ResetPosition();
                mMemberScrollUI.ResetPosition();
			};
		}

		void UpdateMemberList()
		{
			mMemberList.Set(MngMemberData.List);
			mMemberList.SortAtMemberSortType(mSelectedSortType.Value);
		}

		void UpdateDisp()
		{
			UpdateMemberList();
			mMemberScrollUI.ClearAndCreate(mMemberList);
			UpdateMemberInfoDisp();
			// Deferred to the end of the frame, after the grid rebuilt by ClearAndCreate.
			this.CallWaitForEndOfFrame(() =>
			{
				mMemberScrollUI.SetSelectedMemberIndex(mSelectedMemberId.Index);
			});
		}

		void UpdateMemberInfoDisp()
		{
			var data = mSelectedMemberId.Data;
			// With no selection, for example when the member list is empty, the panels are left as
			// they were.
			if(data == null)
				return;

			mMemberPlateUI.SetDisp(data, false);
			mMemberInfoUI.SetDisp(data);
		}

		protected override void DoLoadContent()
		{
			UpdateDisp();
			var defaultMemberData = mMemberList.ElementAtOrDefault(0);
			// Falls back to 0 when the list is empty.
			mSelectedMemberId.Value = defaultMemberData != null ? defaultMemberData.MemberID : 0;

			this.CallWaitForSecondFrame(() =>
			{
				LoadingManager.StartWhiteFadeIn();
			});
		}

		protected override void DoFooterSetting()
		{
			FooterMenuManager.CreateMyPageButton();
			FooterMenuManager.AdditionButton();
			FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
			FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse);
			FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Evolution);
			FooterMenuManager.CreateSortButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, () =>
			{
				mSortDialogUI.Open(mSelectedSortType.Value);
			});
			FooterMenuManager.MenuButton();
		}

		protected override void DoOnEnable()
		{
			DigestManager.SetCurrentSceneName(SceneName.MemberList);
		}
		protected override void DoDigestStart()
		{
			OnDigestStartDefault(SceneName.MemberList);
		}
		protected override void DoDigestEnd()
		{
			OnDigestEndDefault(SceneName.MemberList);
		}

		protected override void DoOnDestroy()
		{
			// Drops the static field's reference to this destroyed scene so later sort changes do
			// not call into it.
			mSelectedSortType.mChanged = null;
		}
	}
}
