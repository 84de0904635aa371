/*
 * Runs the team information scene, which switches between an INFO screen and a FUTURE screen, each
 * with batter and pitcher order lists, and opens a season ranking dialog from the footer. Three
 * Selectable values hold the selected tab, screen and future type, and their change events drive
 * OnChangeTabType, OnChangeScreenType and OnChangeFutureType. DoLoadContent requests team detail
 * and season records, copies non-retired regular members and team future entries, builds the
 * lists, then calls the three handlers directly for the first display. The static IsFuture flag
 * chooses the first screen and is cleared once read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Manager;
using Selsatia.Common.Users;
using Selsatia.Scenes.Order;

namespace Selsatia.Scenes.TeamInfo
{
    /// <summary>
    /// チーム情報画面
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class TeamInfoScene : SceneBase
    {
        #region inner class
        /// <summary>
        /// タブ群UIリスト
        /// </summary>
        [Serializable]
        private sealed class TabButtonUIList : DefaultTabButtonUIList<TabType> { }
        #endregion

        #region SerializeField
        [SerializeField] private ActiveObjectList mActiveObjectList;
        [SerializeField] private DeactiveObjectList mDeactiveObjectList;
        [SerializeField] private CommonHeaderUI mCommonHeaderUI;
        [SerializeField] private TabButtonUIList mTabButtonUIList;

        [SerializeField] private InfoUI mInfoUI;
        [SerializeField] private FutureUI mFutureUI;
        [SerializeField] private BatterOrderListUI mBatterOrderListUI;
        [SerializeField] private PitcherOrderListUI mPitcherOrderListUI;
        [SerializeField] private SeasonRankDialogUI mSeasonRankDialogUI;

        /// <summary>
        /// Objects in mInfoUIList are shown only on the INFO screen, and objects in mFutureUIList
        /// on any other screen type.
        /// </summary>
        [SerializeField] private UIBase[] mInfoUIList;
        [SerializeField] private UIBase[] mFutureUIList;
        #endregion

        /// <summary>
        /// 選択中のタブ種別
        /// </summary>
        private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();

        /// <summary>
        /// 選択中の画面種別
        /// </summary>
        private readonly Selectable<ScreenType> mSelectedScreenType = new Selectable<ScreenType>();

        /// <summary>
        /// 選択中のFuture種別
        /// </summary>
        private readonly Selectable<FutureType> mSelectedFutureType = new Selectable<FutureType>();

        /// <summary>
        /// オーダー画面UIリスト
        /// </summary>
        private readonly Dictionary<TabType, IActivable> mOrderUIList = new Dictionary<TabType, IActivable>();

        /// <summary>
        /// 画面種別ごとのUIリスト
        /// </summary>
        private readonly Dictionary<ScreenType, IActivable> mScreenUIList = new Dictionary<ScreenType, IActivable>();

        /// <summary>
        /// FUTUREリスト
        /// </summary>
        private readonly List<TeamFutureDataWithMst> mTeamFutureList = new List<TeamFutureDataWithMst>();

        /// <summary>
        /// メンバーリスト
        /// </summary>
        private readonly List<MemberDataWithMst> mMemberList = new List<MemberDataWithMst>();

        /// <summary>
        /// 「FUTUREボタン」のボタンの参照
        /// </summary>
        private Common.Front.UI.FooterButtonUI TeamFutureButtonUI
        {
            get
            {
                // Looked up on each access. DoFooterSetting creates this slot as the INFO/FUTURE
                // toggle, and OnChangeScreenType changes its sprite.
                return FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_04);
            }
        }

        /// <summary>
        /// 「シーズン記録」のボタンの参照
        /// </summary>
        private Common.Front.UI.FooterButtonUI SeasonRankingButtonUI
        {
            get
            {
                // This slot is created in DoFooterSetting to open the season ranking dialog.
                return FooterMenuManager.GetButton(FooterMenuConst.BUTTON_NUM.BUTTON_05);
            }
        }

        /// <summary>
        /// Futureプロパティ - Futureオーダー登録時に渡される
        /// </summary>
        public static bool IsFuture { private get; set; }

        /// <summary>
        /// Wires every handler before any value can change, and fills the tab and screen
        /// dictionaries that the change handlers look up.
        /// </summary>
        protected override void DoAwake()
        {
            mActiveObjectList.Active();
            mDeactiveObjectList.Deactive();
            mTabButtonUIList.Init();

            mCommonHeaderUI.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;
            // A tab button release sets the selected tab, and the change event subscribed below
            // then calls OnChangeTabType.
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;

            mSelectedTabType.mChanged += OnChangeTabType;
            mSelectedScreenType.mChanged += OnChangeScreenType;
            mSelectedFutureType.mChanged += OnChangeFutureType;

            mOrderUIList.Add(TabType.BATTER, mBatterOrderListUI);
            mOrderUIList.Add(TabType.PITCHER, mPitcherOrderListUI);

            mScreenUIList.Add(ScreenType.INFO, mInfoUI);
            mScreenUIList.Add(ScreenType.FUTURE, mFutureUI);

            mBatterOrderListUI.SetConditionUIActive(false);
            mPitcherOrderListUI.SetConditionUIActive(false);
            mBatterOrderListUI.SetPositionButtonScaleEnabled(false);

            // The FUTURE screen's order buttons pick a future type, which reaches
            // OnChangeFutureType through the change event.
            mFutureUI.mReleasedOrderButtonUI += mSelectedFutureType.SetValueIfNotEqual;
        }

        /// <summary>
        /// タイプに応じてタブの状態を切り替える。
        /// </summary>
        /// <param name="tabType">現在のタブ種類</param>
        private void OnChangeTabType(TabType tabType)
        {
            mTabButtonUIList.SetDisp(tabType);
            mOrderUIList.SetActive(tabType);
        }

        /// <summary>
        /// 画面種別に応じて画面の状態を切り替える。
        /// </summary>
        /// <param name="screenType">現在の画面種別</param>
        private void OnChangeScreenType(ScreenType screenType)
        {
            var isInfo = screenType == ScreenType.INFO;
            // The two sets of screen objects switch as a pair: INFO shows the info set and hides
            // the future set, and FUTURE does the reverse.
            mInfoUIList.ForEach(c => c.SetActive(isInfo));
            mFutureUIList.ForEach(c => c.SetActive(!isInfo));
            mScreenUIList.SetActive(screenType);

            switch (screenType)
            {
                case ScreenType.INFO:
                    // Back on INFO, the order lists return to the current members, and the footer
                    // toggle takes the future sprite, naming the screen it would switch to.
                    mBatterOrderListUI.UpdateUI(mMemberList);
                    mPitcherOrderListUI.UpdateUI(mMemberList);
                    TeamFutureButtonUI.SetSpriteName(AtlasConst.CommonUI.mypage_button_team_future);
                    break;
                case ScreenType.FUTURE:
                    // FUTURE reapplies the selected future type so the lists show that year's
                    // members and contracts, and the toggle takes the team info sprite.
                    OnChangeFutureType(mSelectedFutureType.Value);
                    TeamFutureButtonUI.SetSpriteName(AtlasConst.CommonUI.mypage_button_teaminfo);
                    break;
            }
        }

        /// <summary>
        /// Futureタイプの変更を行う
        /// </summary>
        /// <param name="futureType">Futureタイプ</param>
        private void OnChangeFutureType(FutureType futureType)
        {
            mFutureUI.SetFutureType(futureType);

            // Futureに登録されたメンバーリストを取得
            // Futureの分データがない場合は現在のメンバーリストを使用
            var passageYear = (int)futureType;
            // The future type's integer value serves both as the PassageYear key and as the years
            // subtracted below. For example, a value of 2 selects the entry with PassageYear 2 and
            // subtracts 2 from each contract.
            var sortedList = mTeamFutureList.Find(c => c.PassageYear == passageYear);
            // With no entry for that year, the current member list itself is displayed.
            var futureMemberList = (sortedList == null ? mMemberList : sortedList.MemberList.ToList()) ?? new List<MemberDataWithMst>();

            SetMemberListDisp(futureMemberList);

            switch (mSelectedScreenType.Value)
            {
                case ScreenType.INFO:
                    // Info画面の場合、残り契約期間に-1を設定する
                    futureMemberList.ForEach(c =>
                    {
                        mBatterOrderListUI.SetRemainContract(c.MemberID, -1);
                        mPitcherOrderListUI.SetRemainContract(c.MemberID, -1);
                    });
                    break;

                case ScreenType.FUTURE:
                    // Future画面の場合、残り契約期間からFutureの経過年数を引いた値を設定する
                    futureMemberList.ForEach(c => {
                        var searchMemberID = c.MemberID;
                        var selectedMemberInfo = mMemberList.FindAtMemberId(c.MemberID) ?? c;
                        var contractYear = (int)futureType;
                        // Remaining = current remaining contract minus elapsed years. For example,
                        // 3 remaining in a 2-year future gives 1, and the result can go negative.
                        // A future member missing from mMemberList uses its own entry for this lookup.
                        var remain = selectedMemberInfo.RemainCreatedContractPeriod - contractYear;

                        mBatterOrderListUI.SetRemainContract(searchMemberID, remain);
                        mPitcherOrderListUI.SetRemainContract(searchMemberID, remain);
                    });
                    break;
            }
        }

        /// <summary>
        /// Memberリストのdispを設定します。
        /// </summary>
        /// <param name="list"></param>
        private void SetMemberListDisp(List<MemberDataWithMst> list)
        {
            // The future UI gets both the current members and the list being shown, while the
            // order lists are redrawn only from the shown list.
            mFutureUI.SetMembetList(mMemberList, list);
            mBatterOrderListUI.UpdateUI(list);
            mPitcherOrderListUI.UpdateUI(list);

            // スターティングメンバーのポジションチェック
            mBatterOrderListUI.StartingMemberUI.UpdatePositionButtonUI(list);
        }

        protected override void DoLoadContent()
        {
            // The callback given to Play builds the screen from data the two requests leave in
            // MngTeamDetailData and MngSeasonRecordData, and only then fades the screen in.
            var task = new SingleTask();
            task.Add(MngTeamDetailData.SendGetTeamDetailInfo);
            task.Add(MngSeasonRecordData.SendGetSeasonRecord);
            task.Play(() =>
                   {
                       // Retired members are left out here, so every later display and contract
                       // lookup on this screen uses non-retired regulars only.
                       mMemberList.Set(MngAllMemberInfoList.Regular.Where(c => !c.IsRetired).ToArray());
                       mTeamFutureList.Set(MngTeamDetailData.TeamFutureList);
                       // The order lists are created from the current members before any handler
                       // calls UpdateUI or SetRemainContract on them.
                       mBatterOrderListUI.Create(mMemberList);
                       mPitcherOrderListUI.Create(mMemberList);
                       mInfoUI.SetDisp(MngTeamDetailData.TeamDetailData);
                       mFutureUI.SetMembetList(mMemberList, mMemberList);
                       mFutureUI.SetOrderComment(mMemberList);

                       // The screen is set without firing its change event. The flag is then
                       // cleared, so only the next load opens on FUTURE.
                       mSelectedScreenType.SetValueWithoutCallback(IsFuture ? ScreenType.FUTURE : ScreenType.INFO);
                       IsFuture = false;

                       // The handlers run directly in tab, screen, future order. On INFO, the
                       // final OnChangeFutureType call redraws the lists from the selected future
                       // type's members and applies the -1 contract values. On FUTURE,
                       // OnChangeScreenType has already applied the future type once, so it runs
                       // twice.
                       OnChangeTabType(mSelectedTabType.Value);
                       OnChangeScreenType(mSelectedScreenType.Value);
                       OnChangeFutureType(mSelectedFutureType.Value);

                       LoadingManager.StartWhiteFadeIn();
                   });
        }

        protected override void DoFooterSetting()
        {
            //ホーム
            FooterMenuManager.CreateMyPageButton();
            //追加ボタン
            FooterMenuManager.AdditionButton();

            //オーダー設定
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);

            //倉庫
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse);
            //メニュー
            FooterMenuManager.MenuButton();

            //FUTURE切り替えボタン
            TeamFutureButtonUI.Create(AtlasConst.CommonUI.mypage_button_omakase, () => {
                // Each press flips between INFO and FUTURE, and setting Value fires
                // OnChangeScreenType.
                mSelectedScreenType.Value = mSelectedScreenType.Value == ScreenType.INFO ? ScreenType.FUTURE : ScreenType.INFO;
            }, true);

            //シーズン記録
            SeasonRankingButtonUI.Create(AtlasConst.CommonUI.mypage_button_seasonrank, () =>
            {
                // 年の降順で表示する為、昇順ソート実施
                var sortedList = MngSeasonRecordData.List.ToArray();
                // SetRecordUIDisp orders the records by descending Year on its own and places the
                // newest season in its last row.
                sortedList.Sort(c => c.Year);
                mSeasonRankDialogUI.Open();
                mSeasonRankDialogUI.SetRecordUIDisp(sortedList);
            }, true);
            SeasonRankingButtonUI.SetIsMoveTo(false);
        }

        protected override void DoDigestStart()
        {
            // Digest start and end both use the default handling keyed by this scene's name.
            OnDigestStartDefault(SceneName.TeamInfo);
        }

        protected override void DoDigestEnd()
        {
            OnDigestEndDefault(SceneName.TeamInfo);
        }
    }
}
