/*
 * Shows ranking data in four tabs: league, interleague, Climax Series and Japan Series. The league
 * and interleague tabs can each toggle between a ranking table page and a win-loss record page.
 * RankingUIData is an immutable bundle of the lists to show and the callbacks for CS stage and
 * game taps. Awake maps each tab and page value to its IActivable UI and routes button presses
 * into Selectable values, whose mChanged events switch the visible UI. SetDisp copies and sorts
 * the lists by rank, grays out tabs without data and fills each sub-UI. After a delay it applies
 * the dialog permission, shows the current tab and pages, and calls the completion callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// ランキングUIの表示用データ。
    /// </summary>
    public sealed class RankingUIData
    {
        // リーグのチーム成績情報リスト。
        public readonly IList<NewTeamResultDataWithMst> mLeagueNewTeamResultList;
        // 交流戦のチーム成績情報リスト。
        public readonly IList<NewTeamResultDataWithMst> mInterLeagueNewTeamResultList;

        // リーグの順位表示用データのリスト。
        public readonly IList<PennantSeasonRankingDataWithMst> mLeagueSeasonRankingList;
        // 交流戦の順位表示用データのリスト。
        public readonly IList<PennantSeasonRankingDataWithMst> mInterLeagueSeasonRankingList;
        // CSデータのリスト。
        public readonly IList<SeriesSeasonRankingDataWithMst> mClimaxSeriesDataList;
        // 日本シリーズデータ。
        public readonly SeriesSeasonRankingDataWithMst mJapanSeriesData;

        // CSマーク決定で、CSステージのアイテムが押されたときに呼ばれるデリゲート。
        public readonly Action<CsStageType> mReleasedCsStageItemUI;
        // CSマーク決定で、試合アイコが押されたときに呼ばれるデリゲート。
        public readonly Action<int> mReleasedRoundIconUI;

        // 対戦相手情報ダイアログを開くことが可能か。
        public readonly bool mCanOpenOtherTeamInfoDialog;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public RankingUIData(IList<NewTeamResultDataWithMst> leagueNewTeamResultList, IList<NewTeamResultDataWithMst> interLeagueNewTeamResultList, IList<PennantSeasonRankingDataWithMst> leagueSeasonRankingList, IList<PennantSeasonRankingDataWithMst> interLeagueSeasonRankingList, IList<SeriesSeasonRankingDataWithMst> climaxSeriesDataList, SeriesSeasonRankingDataWithMst japanSeriesData, Action<CsStageType> onReleasedCsStageItemUI, Action<int> onReleasedRoundIconUI, bool canOpenOtherTeamInfoDialog)
        {
            // The references are stored exactly as given. RankingUI.SetDisp copies the four team
            // lists with ToArray before sorting them.
            this.mLeagueNewTeamResultList = leagueNewTeamResultList;
            this.mInterLeagueNewTeamResultList = interLeagueNewTeamResultList;
            this.mLeagueSeasonRankingList = leagueSeasonRankingList;
            this.mInterLeagueSeasonRankingList = interLeagueSeasonRankingList;
            this.mClimaxSeriesDataList = climaxSeriesDataList;
            this.mJapanSeriesData = japanSeriesData;
            this.mReleasedCsStageItemUI = onReleasedCsStageItemUI;
            this.mReleasedRoundIconUI = onReleasedRoundIconUI;
            this.mCanOpenOtherTeamInfoDialog = canOpenOtherTeamInfoDialog;
        }
    }

    /// <summary>
    /// ランキングUI。
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class RankingUI : CachableMonoBehaviour
    {
        // 表示する画面タブ。
        enum TabType
        {
            LEAGUE,     // リーグ。
            INTERLEAGUE,        // 交流戦。
            CS,     // CS。
            JAPAN_SERIES,       // 日本シリーズ。
        }

        /// <summary>
        /// 各画面を開いたときのページ。
        /// </summary>
        enum PageType
        {
            RANKING_TABLE,      // 順位表。
            WIN_LOSS_RECORDS,       // 勝負の記録。
        }

        /// <summary>
        /// 表示する画面タブを格納したリスト。
        /// </summary>
        [Serializable]
        sealed class TabButtonUIList : DefaultTabButtonUIList<TabType>
        {
        }

        // 選択中の画面タブ。
        readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();

        // リーグで開いているページタイプ。
        readonly Selectable<PageType> mSelectedLeaguePageType = new Selectable<PageType>();

        // 交流戦で開いているページタイプ。
        readonly Selectable<PageType> mSelectedInterLeaguePageType = new Selectable<PageType>();

        // 初期状態でアクティブにするゲームオブジェクトのリスト。
        [SerializeField]
        ActiveObjectList mActiveObjectList;

        // 表示管理用の表示タブUIリスト。
        [SerializeField]
        TabButtonUIList mTabButtonUIList;

        // リーグUI。
        [SerializeField]
        LeagueUI mLeagueUI;

        // 表示するリーグを切り替えるボタンUI。
        [SerializeField]
        LabelButtonUI mLeagueChangeButtonUI;

        // リーグ順位表UI。
        [SerializeField]
        RecordListUI mLeagueRecordListUI;

        // リーグ順位リストUI。
        [SerializeField]
        ResultListUI mLeagueResultListUI;

        // Win最大試合数ヘッダーUI。
        [SerializeField]
        ResultHeaderUI mLeagueResultHeaderUI;

        // 交流戦UI。
        [SerializeField]
        InterLeagueUI mInterLeagueUI;

        // 表示するリーグを切り替えるボタンUI。
        [SerializeField]
        LabelButtonUI mInterLeagueChangeButtonUI;

        // 交流戦順位表UI。
        [SerializeField]
        RecordListUI mInterLeagueRecordListUI;

        // 交流戦順位リストUI。
        [SerializeField]
        ResultListUI mInterLeagueResultListUI;

        // 交流戦Win最大試合数ヘッダーUI。
        [SerializeField]
        ResultHeaderUI mInterLeagueResultHeaderUI;

        // リーグのページUIリスト。
        readonly Dictionary<PageType, IActivable> mLeaguePageUIList = new Dictionary<PageType, IActivable>();

        // 交流戦のページUIリスト。
        readonly Dictionary<PageType, IActivable> mInterLeaguePageUIList = new Dictionary<PageType, IActivable>();

        // TabTypeに対応した、画面用UIのリスト。
        readonly Dictionary<TabType, IActivable> mScreenUIList = new Dictionary<TabType, IActivable>();

        // CS管理用UI。
        [SerializeField]
        CsUI mCsUI;

        // 日本シリーズ管理用UI。
        [SerializeField]
        JapanSeriesUI mJapanSeriesUI;
        
        // 表示する情報データ。
        RankingUIData mData;

        // 表示用データが存在しているか確認フラグ。
        bool mIsExistData;
        
        /// <summary>
        /// 初期化。
        /// </summary>
        void Awake()
        {
            // The component's own objects are activated before the maps are built and the events
            // are wired.
            mActiveObjectList.Active();

            // Each tab value maps to exactly one screen, which the SetActive and ForEach calls in
            // OnChangeTabType rely on.
            mScreenUIList.Add(TabType.LEAGUE, mLeagueUI);
            mScreenUIList.Add(TabType.INTERLEAGUE, mInterLeagueUI);
            mScreenUIList.Add(TabType.CS, mCsUI);
            mScreenUIList.Add(TabType.JAPAN_SERIES, mJapanSeriesUI);

            // The ranking table page is the record list UI, and the win-loss records page is the
            // result list UI. Interleague uses the same mapping below.
            mLeaguePageUIList.Add(PageType.RANKING_TABLE, mLeagueRecordListUI);
            mLeaguePageUIList.Add(PageType.WIN_LOSS_RECORDS, mLeagueResultListUI);

            mInterLeaguePageUIList.Add(PageType.RANKING_TABLE, mInterLeagueRecordListUI);
            mInterLeaguePageUIList.Add(PageType.WIN_LOSS_RECORDS, mInterLeagueResultListUI);

            // The tab buttons are initialised before their mReleased event is subscribed.
            mTabButtonUIList.Init();
            // A tab press only writes mSelectedTabType, and OnChangeTabType runs from that value's
            // mChanged event, not from the button.
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;
            // Each change button flips only the page of its own tab, because each tab has its own
            // Selectable.
            mLeagueChangeButtonUI.mReleased += () => TogglePageType(mSelectedLeaguePageType);
            mInterLeagueChangeButtonUI.mReleased += () => TogglePageType(mSelectedInterLeaguePageType);
            
            // The forwarding lambdas read mData when the button is pressed, so they always use the
            // callbacks from the most recent SetDisp.
            mCsUI.mReleasedStageItemUI += type => mData.mReleasedCsStageItemUI.Call(type);
            mJapanSeriesUI.mReleasedRoundIconUI += index => mData.mReleasedRoundIconUI.Call(index);

            // The change handlers are attached last. The first display does not wait for these
            // events: SetDisp calls the handlers directly.
            mSelectedTabType.mChanged += OnChangeTabType;
            mSelectedLeaguePageType.mChanged += OnChangedLeaguePageType;
            mSelectedInterLeaguePageType.mChanged += OnChangedInterLeaguePageType;
        }

        /// <summary>
        /// 画面タブの切り替えた際の処理。
        /// </summary>
        /// <param name="tabType">切り替えた画面タブの種類。</param>
        void OnChangeTabType(TabType tabType)
        {
            // データがないのでタブを切り替えず、すべての画面をディアクティブにする。
            if (!mIsExistData)
            {
                // With no data at all, every screen is hidden and the tab buttons are left
                // unchanged.
                mScreenUIList.Values.ForEach(c => c.SetActive(false));
                return;
            }

            // Both the tab button highlight and the screen shown are looked up by the same
            // tabType.
            mTabButtonUIList.SetDisp(tabType);
            mScreenUIList.SetActive(tabType);
        }
        
        /// <summary>
        /// リーグのページタイプを切り替えた際の処理。
        /// </summary>
        /// <param name="pageType">切り替えた画面タブのページ種類。</param>
        void OnChangedLeaguePageType(PageType pageType)
        {
            // The page UI mapped to pageType in Awake is activated, so the ranking table shows
            // mLeagueRecordListUI.
            mLeaguePageUIList.SetActive(pageType);
        }

        /// <summary>
        /// 交流戦のページタイプを切り替えた際の処理。
        /// </summary>
        /// <param name="pageType">切り替えた画面タブのページ種類。</param>
        void OnChangedInterLeaguePageType(PageType pageType)
        {
            // Same as the league handler, but for the interleague page map.
            mInterLeaguePageUIList.SetActive(pageType);
        }

        /// <summary>
        /// 押されたボタンに合わせてページを切り替える処理。
        /// </summary>
        /// <param name="selectedPageType">切り替えたいページタイプ。</param>
        void TogglePageType(Selectable<PageType> selectedPageType)
        {
            var current = selectedPageType.Value;
            // RANKING_TABLE becomes WIN_LOSS_RECORDS, and WIN_LOSS_RECORDS becomes RANKING_TABLE.
            // The two enum values alternate with each press.
            selectedPageType.SetValueIfNotEqual(current == PageType.WIN_LOSS_RECORDS ? PageType.RANKING_TABLE : PageType.WIN_LOSS_RECORDS);
        }

        /// <summary>
        /// 表示する順位表・日本シリーズの情報を設定する。
        /// </summary>
        /// <param name="data">リーグと交流戦の、勝負の記録に表示したい情報のリスト。</param>
        /// <param name="onCompleted">設定が終わった際に呼び出すデリゲート。</param>
        public void SetDisp(RankingUIData data, Action onCompleted = null)
        {
            // mData is stored first so that the forwarding handlers wired in Awake use this data's
            // callbacks.
            mData = data;
            // ToArray makes new arrays, so the sorting below changes only these copies and not the
            // caller's lists.
            var leagueNewTeamResultList = data.mLeagueNewTeamResultList.ToArray();
            var interLeagueNewTeamResultList = data.mInterLeagueNewTeamResultList.ToArray();
            var leagueSeasonRankingList = data.mLeagueSeasonRankingList.ToArray();
            var interLeagueSeasonRankingList = data.mInterLeagueSeasonRankingList.ToArray();
            var climaxSeriesDataList = data.mClimaxSeriesDataList;
            var japanSeriesData = data.mJapanSeriesData;

            // null or empty の場合はデータなし。
            var leagueTabDisp = leagueNewTeamResultList.IsNotNullOrEmpty() || leagueSeasonRankingList.IsNotNullOrEmpty();
            // A tab is usable if either of its two lists has entries. For example, 6 team results
            // with no season ranking still enable the tab.
            var interLeagueTabDisp = interLeagueNewTeamResultList.IsNotNullOrEmpty() || interLeagueSeasonRankingList.IsNotNullOrEmpty();
            // The CS list is tested as given and not copied, while Japan Series needs only a
            // non-null object.
            var csTabDisp = climaxSeriesDataList.IsNotNullOrEmpty();
            var japanSeriesTabDisp = japanSeriesData != null;

            // If all four checks are false, the delayed OnChangeTabType call hides every screen.
            mIsExistData = leagueTabDisp || interLeagueTabDisp || csTabDisp || japanSeriesTabDisp;
            leagueNewTeamResultList.Sort(c => c.Rank);
            interLeagueNewTeamResultList.Sort(c => c.Rank);
            leagueSeasonRankingList.Sort(c => c.Rank);
            interLeagueSeasonRankingList.Sort(c => c.Rank);

            // The group indices are taken after sorting, so they follow rank order. Every entry's
            // UpdateTextList then receives the same ordered list.
            var leagueGroupIndexList = leagueSeasonRankingList.Select(c => c.GroupIndex).ToArray();
            var interLeagueGroupIndexList = interLeagueSeasonRankingList.Select(c => c.GroupIndex).ToArray();

            leagueSeasonRankingList.ForEach(c => c.UpdateTextList(leagueGroupIndexList));
            interLeagueSeasonRankingList.ForEach(c => c.UpdateTextList(interLeagueGroupIndexList));

            // テキストを作成してから伝えることで、切り替え可能なタブのみ指定する。
            mTabButtonUIList[TabType.LEAGUE].SetGrayout(!leagueTabDisp);
            // The interleague, CS and Japan Series tab buttons are grayed out from the same checks
            // as the league tab.
            mTabButtonUIList[TabType.INTERLEAGUE].SetGrayout(!interLeagueTabDisp);
            mTabButtonUIList[TabType.CS].SetGrayout(!csTabDisp);
            mTabButtonUIList[TabType.JAPAN_SERIES].SetGrayout(!japanSeriesTabDisp);

            // The headers receive the sorted season ranking lists.
            mLeagueResultHeaderUI.SetDisp(leagueSeasonRankingList);
            mInterLeagueResultHeaderUI.SetDisp(interLeagueSeasonRankingList);

            mLeagueRecordListUI.SetDisp(leagueNewTeamResultList);
            mLeagueResultListUI.SetDisp(leagueSeasonRankingList);
            // Without season ranking data the win-loss page has nothing to show, so its toggle
            // button is grayed out.
            mLeagueChangeButtonUI.SetGrayout(leagueSeasonRankingList.IsNullOrEmpty());

            mInterLeagueRecordListUI.SetDisp(interLeagueNewTeamResultList);
            mInterLeagueResultListUI.SetDisp(interLeagueSeasonRankingList);
            mInterLeagueChangeButtonUI.SetGrayout(interLeagueSeasonRankingList.IsNullOrEmpty());

            // The CS and Japan Series UIs get the data unchanged, and may receive an empty list or
            // null.
            mCsUI.SetDisp(climaxSeriesDataList);
            mJapanSeriesUI.SetDisp(japanSeriesData);

            // UI表示後、必要なメソッドを呼ぶ。
            this.CallWaitForSecondFrame(() =>
                {
                    // The same dialog permission is applied to all six list UIs, but only after
                    // the wait, once they have been filled.
                    var canOpenOtherTeamInfoDialog = data.mCanOpenOtherTeamInfoDialog;
                    mLeagueRecordListUI.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
                    mLeagueResultListUI.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
                    mInterLeagueRecordListUI.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
                    mInterLeagueResultListUI.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
                    mCsUI.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
                    mJapanSeriesUI.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);

                    // The handlers are called directly rather than through the Selectables. This
                    // shows the current tab and pages even though their values did not change, and
                    // hides every screen when there is no data.
                    OnChangeTabType(mSelectedTabType.Value);
                    OnChangedLeaguePageType(mSelectedLeaguePageType.Value);
                    OnChangedInterLeaguePageType(mSelectedInterLeaguePageType.Value);

                    // onCompleted defaults to null and is invoked through Call after everything
                    // else in this callback.
                    onCompleted.Call();
                });
        }
    }
}
