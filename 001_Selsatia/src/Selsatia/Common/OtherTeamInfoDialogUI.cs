/*
 * Dialog showing another team's details with batter and pitcher order tabs, reached through static
 * Open overloads that turn a team or group index into group team data and pass it to one
 * registered instance. DoAwake registers that instance and wires tab presses into a selectable tab
 * value, whose change event refreshes the tab buttons and switches which order list is active.
 * OpenImpl stores the data, gives the order slot info and members to both lists, resets to the
 * batter tab, fills the team header and then opens the dialog. The member selection callbacks read
 * the stored data, so they need OpenImpl to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Schedule.OtherTeamInfoDialog;
using Selsatia.Common.Users;
using Selsatia.Scenes.Order;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Common
{
	[DisallowMultipleComponent]
	public sealed class OtherTeamInfoDialogUI : DialogBaseComponent
	{
		private enum TabType
		{
			BATTER,
			PITCHER
		}

		[Serializable]
		private sealed class TabButtonUIList : DefaultTabButtonUIList<TabType>
		{
		}

		[SerializeField]
		private TabButtonUIList mTabButtonUIList;

		[SerializeField]
		private TeamInfoUI mTeamInfoUI;

		[SerializeField]
		private BatterOrderListUI mBatterOrderListUI;

		[SerializeField]
		private PitcherOrderListUI mPitcherOrderListUI;

		[SerializeField]
		private ButtonUI mCloseButtonUI;

		private GroupTeamDataWithMst mData;

		private static OtherTeamInfoDialogUI mInstance;

		private readonly Dictionary<TabType, IActivable> mOrderUIList = new Dictionary<TabType, IActivable>();

		private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();

		protected override void DoAwake()
		{
			// A later copy destroys itself and keeps the registered instance, so the static Open
			// calls reach the first dialog.
			if (mInstance != null)
			{
				SydeRel.GameObjectExtensions.Destroy(this.gameObject);
				return;
			}
			mInstance = this;

			mTabButtonUIList.Init();
			mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;
			mOrderUIList.Add(TabType.BATTER, mBatterOrderListUI);
			mOrderUIList.Add(TabType.PITCHER, mPitcherOrderListUI);
			mBatterOrderListUI.SetConditionUIActive(false);
			mPitcherOrderListUI.SetConditionUIActive(false);
			mBatterOrderListUI.SetPositionButtonScaleEnabled(false);
			// Both lists look members up in whatever data the last OpenImpl stored.
			mBatterOrderListUI.OnSelectMemberFunc = (ulong memberId) => mData.MemberList.FindAtMemberId(memberId);
			mPitcherOrderListUI.OnSelectMemberFunc = (ulong memberId) => mData.MemberList.FindAtMemberId(memberId);
			ButtonUI buttonUI = mCloseButtonUI;
			buttonUI.mReleased = (Action)Delegate.Combine(buttonUI.mReleased, (Action)delegate
			{
				Close();
			});
			mSelectedTabType.mChanged += delegate
			{
				UpdateDisp();
			};
			UpdateDisp();
		}

		private void UpdateDisp()
		{
			mTabButtonUIList.SetDisp(mSelectedTabType);
			mOrderUIList.SetActive(mSelectedTabType);
		}

		public void OpenImpl(GroupTeamDataWithMst data)
		{
			if (data != null)
			{
				mData = data;
				List<MemberDataWithMst> memberDatas = mData.MemberList.ToList();
				mBatterOrderListUI.SetOrderSlotInfo(data.OrderInfo);
				mPitcherOrderListUI.SetOrderSlotInfo(data.OrderInfo);
				mBatterOrderListUI.Create(memberDatas);
				mPitcherOrderListUI.Create(memberDatas);
				// Set without the callback so that the UpdateDisp call below refreshes once; each
				// open starts on the batter tab.
				mSelectedTabType.SetValueWithoutCallback(TabType.BATTER);
				mTeamInfoUI.SetDisp(mData);
				UpdateDisp();
				Open();
			}
		}

		public static void Open(NewTeamDataWithMst teamData)
		{
			// Chains through int and uint to reach the lookup by group index.
			Open((int)teamData.GroupIndex);
		}

		public static void Open(int groupIndex)
		{
			Open((uint)groupIndex);
		}

		public static void Open(uint groupIndex)
		{
			GroupTeamDataWithMst groupData = MngGroupTeamData.List.Find((GroupTeamDataWithMst c) => c.GroupIndex == groupIndex);
			// OpenImpl ignores null data, so the dialog stays closed if no group matched.
			Open(groupData);
		}

		public static void Open(GroupTeamDataWithMst data)
		{
			// mInstance is assigned in DoAwake, so it must have run before any static Open.
			mInstance.OpenImpl(data);
		}
	}
}
