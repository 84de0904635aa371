/*
 * Runs the personal record screen, which shows four record lists: league and own team, each for
 * fielders and for pitchers. Only the list for the selected tab is visible at a time.
 * DoLoadContent fetches all member data and copies and sorts it into four local lists.
 * ShowInitialDisp then fills every list UI and starts the fade-in. The selected tab and the two
 * sort types are held in Selectable fields whose mChanged events drive the handlers. The sort
 * dialogs write their closing value into those fields. The footer sort button opens the dialog
 * that matches the current tab and is grayed out when that tab's list is empty.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Front.UI;
using Selsatia.Common.Users;
using Selsatia.Manager;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.PersonalRecord
{
	[DisallowMultipleComponent]
	public sealed class PersonalRecordScene : SceneBase
	{
		[Serializable]
		private sealed class TabButtonUIList : DefaultTabButtonUIList<TabType> { }

		private enum TabType
		{
			LEAGUE_FIELDER,
			LEAGUE_PITCHER,
			MY_TEAM_FIELDER,
			MY_TEAM_PITCHER
		}

		/// <summary>
		/// This is the upper bound on rows that either list UI creates.
		/// </summary>
		public const int MAX_COUNT = 50;

		[SerializeField]
		private ActiveObjectList mActiveObjectList;

		[SerializeField]
		private DeactiveObjectList mDeactiveObjectList;

		[SerializeField]
		private CommonHeaderUI mCommonHeaderUI;

		[SerializeField]
		private TabButtonUIList mTabButtonUIList;

		[SerializeField]
		private GameObject mRecordListUIParent;

		/// <summary>
		/// This is a template: DoAwake clones it twice under mRecordListUIParent and then hides it.
		/// </summary>
		[SerializeField]
		private BattingRecordListUI mBattingRecordListUIOriginal;

		[SerializeField]
		private PitcherRecordListUI mPitcherRecordListUIOriginal;

		[SerializeField]
		private BattingSortDialogUI mBattingSortDialogUI;

		[SerializeField]
		private PitcherSortDialogUI mPitcherSortDialogUI;

		/// <summary>
		/// It is copied into the static SelectedColor property in DoAwake, so list UIs can read it
		/// without a scene reference.
		/// </summary>
		[SerializeField]
		private Color mSelectedColor = Color.white;

		[SerializeField]
		private Color mUnselectedColor = Color.white;

		private BattingRecordListUI mLeagueBattingRecordListUI;

		private PitcherRecordListUI mLeaguePitcherRecordListUI;

		private BattingRecordListUI mMyTeamBattingRecordListUI;

		private PitcherRecordListUI mMyTeamPitcherRecordListUI;

		private FooterButtonUI mSortButtonUI;

		private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();

		private readonly Selectable<BATTING_RECORD_SORT_TYPE> mSelectedBattingSortType = new Selectable<BATTING_RECORD_SORT_TYPE>();

		private readonly Selectable<PITCHER_RECORD_SORT_TYPE> mSelectedPitcherSortType = new Selectable<PITCHER_RECORD_SORT_TYPE>();

		/// <summary>
		/// Maps each tab to its list UI so that OnChangeTabType can show that screen and reset its
		/// scroll position.
		/// </summary>
		private readonly Dictionary<TabType, IResettablePosition> mScreenUIList = new Dictionary<TabType, IResettablePosition>();

		private readonly List<MemberRecordInfoWithMst> mLeagueBattingRecordList = new List<MemberRecordInfoWithMst>();

		private readonly List<MemberRecordInfoWithMst> mLeaguePitcherRecordList = new List<MemberRecordInfoWithMst>();

		private readonly List<MemberRecordInfoWithMst> mMyTeamBattingRecordList = new List<MemberRecordInfoWithMst>();

		private readonly List<MemberRecordInfoWithMst> mMyTeamPitcherRecordList = new List<MemberRecordInfoWithMst>();

		/// <summary>
		/// These properties are static, so they hold the colors from whichever scene instance ran
		/// DoAwake last.
		/// </summary>
		public static Color SelectedColor { get; private set; }

		public static Color UnselectedColor { get; private set; }

		protected override void DoAwake()
		{
			SelectedColor = mSelectedColor;
			UnselectedColor = mUnselectedColor;
			mActiveObjectList.Active();
			mDeactiveObjectList.Deactive();

			mLeagueBattingRecordListUI = SelsatiaUtils.Instantiate(mBattingRecordListUIOriginal, mRecordListUIParent);
			mLeaguePitcherRecordListUI = SelsatiaUtils.Instantiate(mPitcherRecordListUIOriginal, mRecordListUIParent);
			mMyTeamBattingRecordListUI = SelsatiaUtils.Instantiate(mBattingRecordListUIOriginal, mRecordListUIParent);
			mMyTeamPitcherRecordListUI = SelsatiaUtils.Instantiate(mPitcherRecordListUIOriginal, mRecordListUIParent);

			// The templates are hidden so that only the four clones are displayed.
			mBattingRecordListUIOriginal.SetActive(false);
			mPitcherRecordListUIOriginal.SetActive(false);

			mCommonHeaderUI.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;
			// SetValueIfNotEqual means that closing a dialog with the type already selected does
			// not rebuild any list.
			mBattingSortDialogUI.mClosed += mSelectedBattingSortType.SetValueIfNotEqual;
			mPitcherSortDialogUI.mClosed += mSelectedPitcherSortType.SetValueIfNotEqual;

			mSelectedBattingSortType.mChanged += OnChangeSelectedBattingSortType;
			mSelectedPitcherSortType.mChanged += OnChangeSelectedPitcherSortType;

			mScreenUIList.Add(TabType.LEAGUE_FIELDER, mLeagueBattingRecordListUI);
			mScreenUIList.Add(TabType.LEAGUE_PITCHER, mLeaguePitcherRecordListUI);
			mScreenUIList.Add(TabType.MY_TEAM_FIELDER, mMyTeamBattingRecordListUI);
			mScreenUIList.Add(TabType.MY_TEAM_PITCHER, mMyTeamPitcherRecordListUI);

			mLeagueBattingRecordListUI.ActiveAndResetPosition();
			mLeaguePitcherRecordListUI.ActiveAndResetPosition();
			mMyTeamBattingRecordListUI.ActiveAndResetPosition();
			mMyTeamPitcherRecordListUI.ActiveAndResetPosition();

			mTabButtonUIList.Init();
			// Tapping the tab that is already selected does nothing, because mChanged fires only
			// through SetValueIfNotEqual.
			mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;
			mSelectedTabType.mChanged += OnChangeTabType;
		}

		private void OnChangeSelectedBattingSortType(BATTING_RECORD_SORT_TYPE type)
		{
			// This refills all four lists from MngGroupAllMemberData, which the sort dialog has
			// just refreshed. Both the batting and pitching lists are re-sorted, but only the
			// batting UIs are rebuilt below.
			UpdateRecordList(type, mSelectedPitcherSortType.Value);
			// The gray-out state reads the freshly copied lists, so it must follow
			// UpdateRecordList.
			UpdateSortButtonUI();
			mLeagueBattingRecordListUI.ClearAndCreate(mLeagueBattingRecordList);
			mMyTeamBattingRecordListUI.ClearAndCreate(mMyTeamBattingRecordList);
			mLeagueBattingRecordListUI.SetType(type);
			mMyTeamBattingRecordListUI.SetType(type);
		}

		private void OnChangeSelectedPitcherSortType(PITCHER_RECORD_SORT_TYPE type)
		{
			UpdateRecordList(mSelectedBattingSortType.Value, type);
			UpdateSortButtonUI();
			mLeaguePitcherRecordListUI.ClearAndCreate(mLeaguePitcherRecordList);
			mMyTeamPitcherRecordListUI.ClearAndCreate(mMyTeamPitcherRecordList);
			mLeaguePitcherRecordListUI.SetType(type);
			mMyTeamPitcherRecordListUI.SetType(type);
		}

		private void OnChangeTabType(TabType tabType)
		{
			UpdateSortButtonUI();
			mTabButtonUIList.SetDisp(tabType);
			mScreenUIList.SetActive(tabType);
			// The indexer requires an entry for every tab; DoAwake adds all four.
			mScreenUIList[tabType].ResetPosition();
		}

		private void UpdateSortButtonUI()
		{
			mSortButtonUI.SetGrayout(IsNullOrEmpty());
		}

		private bool IsNullOrEmpty()
		{
			// The result depends only on the list behind the current tab. The default case returns
			// false, which leaves the button enabled.
			switch (mSelectedTabType.Value)
			{
				case TabType.LEAGUE_FIELDER:
					return mLeagueBattingRecordList.IsNullOrEmpty();
				case TabType.LEAGUE_PITCHER:
					return mLeaguePitcherRecordList.IsNullOrEmpty();
				case TabType.MY_TEAM_FIELDER:
					return mMyTeamBattingRecordList.IsNullOrEmpty();
				case TabType.MY_TEAM_PITCHER:
					return mMyTeamPitcherRecordList.IsNullOrEmpty();
				default:
					return false;
			}
		}

		private void UpdateRecordList(BATTING_RECORD_SORT_TYPE battingSortType, PITCHER_RECORD_SORT_TYPE pitcherSortType)
		{
			// The lists are refilled from the manager's current data before sorting, so both the
			// order and the gray-out state reflect the latest fetch.
			mLeagueBattingRecordList.Set(MngGroupAllMemberData.AllBatterRecordList);
			mLeaguePitcherRecordList.Set(MngGroupAllMemberData.AllPitcherRecordList);
			mMyTeamBattingRecordList.Set(MngGroupAllMemberData.MyBatterRecordList);
			mMyTeamPitcherRecordList.Set(MngGroupAllMemberData.MyPitcherRecordList);

			mLeagueBattingRecordList.SortAtBattingRecordType(battingSortType);
			mMyTeamBattingRecordList.SortAtBattingRecordType(battingSortType);
			mLeaguePitcherRecordList.SortAtPitcherRecordType(pitcherSortType);
			mMyTeamPitcherRecordList.SortAtPitcherRecordType(pitcherSortType);
		}

		protected override void DoFooterSetting()
		{
			FooterMenuManager.MyPageButton();
			FooterMenuManager.AdditionButton();
			FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.Ranking);
			FooterMenuManager.LoadPersonalTitleButton(FooterMenuConst.BUTTON_NUM.BUTTON_03);
			FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Schedule);

			// The dialog opens with the current sort type so that its tabs show the active
			// selection.
			mSortButtonUI = FooterMenuManager.CreateSortButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, () =>
			{
				switch (mSelectedTabType.Value)
				{
					case TabType.LEAGUE_FIELDER:
					case TabType.MY_TEAM_FIELDER:
						mBattingSortDialogUI.Open(mSelectedBattingSortType.Value);
						break;
					case TabType.LEAGUE_PITCHER:
					case TabType.MY_TEAM_PITCHER:
						mPitcherSortDialogUI.Open(mSelectedPitcherSortType.Value);
						break;
				}
			});
			FooterMenuManager.MenuButton();
		}

		protected override void DoDigestStart()
		{
			OnDigestStartDefault(SceneName.PersonalRecord);
		}

		protected override void DoDigestEnd()
		{
			OnDigestEndDefault(SceneName.PersonalRecord);
		}

		protected override void DoLoadContent()
		{
			// The steps are added in this order: fetch the data, then copy and sort it.
			// ShowInitialDisp is passed to Play as the completion callback.
			var task = new SingleTask();
			task.Add(MngGroupAllMemberData.SendGetGroupAllMemberData);
			task.Add(LoadRecordList);
			task.Play(ShowInitialDisp);
		}

		/// <summary>
		/// The signature matches a task step with a completion callback, and this step finishes
		/// synchronously.
		/// </summary>
		private void LoadRecordList(Action onEnded)
		{
			UpdateRecordList(mSelectedBattingSortType.Value, mSelectedPitcherSortType.Value);
			onEnded();
		}
		
		private void ShowInitialDisp()
		{
			// The handlers are called directly to build the first display from the current values.
			// Each sort handler runs UpdateRecordList again, so at startup the data is copied and
			// sorted three times.
			OnChangeTabType(mSelectedTabType.Value);
			OnChangeSelectedBattingSortType(mSelectedBattingSortType.Value);
			OnChangeSelectedPitcherSortType(mSelectedPitcherSortType.Value);
			LoadingManager.StartWhiteFadeIn();
		}
	}
}
