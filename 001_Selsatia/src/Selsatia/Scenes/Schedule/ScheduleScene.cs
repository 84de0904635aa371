/*
 * Drives the schedule screen, which has six month tabs and two postseason tabs (CS and JS) that
 * fill one game scroll. DoLoadContent queues three server requests. When they finish, it stores
 * the Climax and Japan Series matches that involve the player's group, wires scroll taps and
 * selects the tab for the current season period. OnChangeTabType rebuilds the list and record
 * labels whenever the tab value changes. A tapped row goes through MoveToGameResult, which fetches
 * match detail and loads the result scene additively. After loading, DoUpdate refreshes the
 * remaining time of the selected month's games every 0.2 seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Manager;
using Selsatia.Scenes.GameResult;

namespace Selsatia.Scenes.Schedule
{
    [DisallowMultipleComponent]
    public sealed class ScheduleScene : SceneBase
    {
        /// <summary>
        /// Remaining-time refresh interval in seconds, so UpdateDispTime recalculates five times
        /// per second instead of every frame.
        /// </summary>
        private const float UPDATE_SECOND_SPAN = 0.2f;

        /// <summary>
        /// The declaration order is relied on: the ordinals 0 to 5 are compared with
        /// RoundDataWithMst.mMonthIndex and passed to ToDelimiterType and
        /// MngRoundData.GetStartGameNum, while CS is 6 and JS is 7.
        /// </summary>
        private enum TabType
        {
            APRIL,      //  4月
            MAY,        //  5月
            JUNE,       //  6月
            JULY,       //  7月
            AUGUST,     //  8月
            SEPTEMBER,  //  9月
            CS,         //  CS
            JS,         // 日本シリーズ
        }

        [Serializable]
        sealed class TabButtonUIList : DefaultTabButtonUIList<TabType> { }

        [SerializeField]
        ActiveObjectList mActiveObjectList;  //  動かしたいObjUI系
        [SerializeField]
        CommonHeaderUI mCommonHeaderUI;
        [SerializeField]
        TabButtonUIList mTabButtonUIList;
        [SerializeField]
        GameObject mRecordBaseUI;
        [SerializeField]
        LabelUI mRecordLabelUI;
        [SerializeField]
        LabelUI mBattingRateLabelUI;
        [SerializeField]
        LabelUI mERALabelUI;
        [SerializeField]
        LabelUI mPointLabelUI;
        [SerializeField]
        LabelUI mLostPointLabelUI;
        [SerializeField]
        GameScroll mGameScroll;
        [SerializeField]
        GameObject mNoneGameMonthUI;

        /// <summary>
        /// Stays false until the load callback finishes, so DoUpdate does nothing before round and
        /// series data exist.
        /// </summary>
        bool mIsLoaded;
        /// <summary>
        /// Accumulates Time.deltaTime between refreshes and is reset to 0 once it reaches
        /// UPDATE_SECOND_SPAN.
        /// </summary>
        float mUpdateTimer;

        /// <summary>
        /// Holds the current tab. Button releases reach it through SetValueIfNotEqual, and its
        /// mChanged event drives OnChangeTabType.
        /// </summary>
        readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();
        readonly GameDetailDataSender mGameDetailDataSender = new GameDetailDataSender();
        /// <summary>
        /// Filled once in the load callback. In the CS and JS tabs, a scroll row index is used
        /// directly as the index into these lists.
        /// </summary>
        readonly List<SeriesSeasonMatchDataWithMst> mClimaxSeriesList = new List<SeriesSeasonMatchDataWithMst>();
        readonly List<SeriesSeasonMatchDataWithMst> mJapanSeriesList = new List<SeriesSeasonMatchDataWithMst>();

        /// <summary>
        /// Exposes the tab as an int, so CS reads as 6 and JS as 7.
        /// </summary>
        int SelectedMonthIndex
        {
            get { return (int)(mSelectedTabType.Value); }
            set { mSelectedTabType.Value = (TabType)value; }
        }

        /// <summary>
        /// First index in MngRoundData.List for the selected month.
        /// </summary>
        int MonthStartGameNum
        {
            get { return MngRoundData.GetStartGameNum(SelectedMonthIndex); }
        }

        /// <summary>
        /// Exclusive end index, taken from the next tab's start. For example, if GetStartGameNum
        /// returns 20 for May and 45 for June, the May games are indices 20 to 44.
        /// </summary>
        int MonthEndGameNum
        {
            get { return MngRoundData.GetStartGameNum(SelectedMonthIndex + 1); }
        }

        /// <summary>
        /// Wires UI events once at Awake. The tab type changes only after the buttons are
        /// initialised and subscribed.
        /// </summary>
        protected override void DoAwake()
        {
            //  動かしたいObjUI系
            mActiveObjectList.Active();

            mCommonHeaderUI.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;

            mTabButtonUIList.Init();
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;
            mSelectedTabType.mChanged += OnChangeTabType;
        }

        /// <summary>
        /// Rebuilds the scroll for the given tab. Series tabs return early, so only month tabs
        /// update the record labels.
        /// </summary>
        void OnChangeTabType(TabType tabType)
        {
            mTabButtonUIList.SetDisp(tabType);

            if(tabType == TabType.JS)
            {
                CreateFromSeriesList(mJapanSeriesList);
                return;
            }

            if(tabType == TabType.CS)
            {
                CreateFromSeriesList(mClimaxSeriesList);
                return;
            }

            int index = (int)tabType;
            // A month tab shows the rounds whose mMonthIndex equals the tab ordinal. For example,
            // JUNE (2) shows rounds with mMonthIndex 2.
            RoundDataWithMst[] list = MngRoundData.List.Where(data => data.mMonthIndex == index).ToArray();
            if(Common.Users.MngGroupInfo.IsNotMatching)
            {
                list.Clear();//マッチングしていないときは表示しない
            }
            mGameScroll.SetDisp(list);

            // An empty month hides the record block and shows the no-games message instead.
            bool isEmpty = list.IsNullOrEmpty();
            mRecordBaseUI.SetActive(!isEmpty);   //  成績UIの有効・無効切り替え
            mNoneGameMonthUI.SetActive(isEmpty);

            //  成績
            UpdateMonthResultDisp();
        }

        /// <summary>
        /// Fills the scroll for a series tab, keeping only matches in which the player's group
        /// index is either the top or the bottom side.
        /// </summary>
        void CreateFromSeriesList(IList<SeriesSeasonMatchDataWithMst> rankingList)
        {
            byte playerIndex = Common.Users.MngPlayerInfo.Idx;

            SeriesSeasonMatchDataWithMst[] list = rankingList
                .Where(c => c.TopGroupIndex == playerIndex || c.BottomGroupIndex == playerIndex)
                .ToArray();

            if(Common.Users.MngGroupInfo.IsNotMatching)
            {
                list.Clear();//マッチングしていないときは表示しない
            }
            mGameScroll.SetDisp(list);
            bool isEmpty = list.IsNullOrEmpty();

            // Series tabs never show the record block, whether the list is empty or not.
            mRecordBaseUI.SetActive(false);   //  成績UIの有効・無効切り替え
            mNoneGameMonthUI.SetActive(isEmpty);
        }

        /// <summary>
        /// Win, loss and draw counts and point totals come from the selected month's round data.
        /// Batting and defense rates come from the TeamMatchRecordList entry whose DelimiterType
        /// matches the month. For example, index 1 looks up MONTH_5.
        /// </summary>
        void UpdateMonthResultDisp()
        {
            List<RoundDataWithMst> matchDataList = MngRoundData.List.FindAll(c => c.mMonthIndex == SelectedMonthIndex);

            var type = ToDelimiterType(SelectedMonthIndex);
            var teamMatchRecordData = MngRoundData.TeamMatchRecordList.Find(c => c.DelimiterType == type);

            // With no matching, the counts are taken from an empty list and both rates fall back
            // to 0.
            if(Common.Users.MngGroupInfo.IsNotMatching)
            {
                matchDataList.Clear();
                teamMatchRecordData = null;
            }

            int winCount = matchDataList.GetWinCount();                             //勝利回数
            int loseCount = matchDataList.GetLoseCount();                           //敗北回数
            int drawCount = matchDataList.GetDrawCount();                           //引き分け回数
            // Without a record entry for the month, both rates display as 0.
            float hitRate = teamMatchRecordData != null ? teamMatchRecordData.HitRate : 0;
            float defenseRate = teamMatchRecordData != null ? teamMatchRecordData.DefenseRate : 0;
            int totalPoint = matchDataList.GetTotalScore();                          //合計得点
            int totalLostPoint = matchDataList.GetTotalLostScore();                        //合計失点

            mRecordLabelUI.SetTextFormatWith(winCount,loseCount,drawCount);     //  勝敗分引き分け
            mBattingRateLabelUI.SetTextFormatWith(SelsatiaUtils.ToDigitPlaceholder(hitRate));
            mERALabelUI.SetTextFormatWith(SelsatiaUtils.ToZeroPlaceholder(defenseRate));
            mPointLabelUI.SetTextFormatWith(totalPoint);
            mLostPointLabelUI.SetTextFormatWith(totalLostPoint);
        }

        /// <summary>
        /// Requests standings, after-match round data and group team info in one SingleTask. All
        /// display setup waits for its completion callback.
        /// </summary>
        protected override void DoLoadContent()
        {
            SingleTask task = new SingleTask();

            task.Add(MngNewTeamResultData.SendGetStandingsData);

            task.Add(MngRoundData.SendGetAfterMatchData);
            task.Add(MngGroupTeamData.SendGetGroupTeamInfo);

            task.Play(() => {

                byte playerIndex = Common.Users.MngPlayerInfo.Idx;

                // Flattens every series' match list, then keeps only the player's matches so that
                // list order matches the rows shown.
                SeriesSeasonMatchDataWithMst[] japanSeriesList = MngSeasonRankingData.JapanSeriesList
                    .SelectMany(c => c.SeriesSeasonMatchDataList)
                    .Where(c => c.TopGroupIndex == playerIndex || c.BottomGroupIndex == playerIndex)
                    .ToArray();
                SeriesSeasonMatchDataWithMst[] climaxSeriesList = MngSeasonRankingData.ClimaxSeriesList
                    .SelectMany(c => c.SeriesSeasonMatchDataList)
                    .Where(c => c.TopGroupIndex == playerIndex || c.BottomGroupIndex == playerIndex)
                    .ToArray();

                mJapanSeriesList.Set(japanSeriesList);
                mClimaxSeriesList.Set(climaxSeriesList);

                // Starts the white fade-in and opens the not-matching dialog before the scroll is
                // built.
                CheckState();

                mGameScroll.Create();
                // Routes a row tap by the tab that is selected at tap time. The row index is
                // passed through unchanged.
                mGameScroll.mReleased += index =>
                {
                    var type = mSelectedTabType.Value;
                    if(type == TabType.JS)
                    {
                        var nameSeason = mJapanSeriesList.ElementAtOrDefault(index);
                        // The game count is the 1-based row position, so row 0 is passed as game
                        // 1.
                        MoveToGameResult(
                            mGameDetailDataSender.SendGetJsGameDetailData,
                            index + 1,
                            nameSeason.ScheduleId,
                            (int)nameSeason.TopGroupIndex,
                            (int)nameSeason.BottomGroupIndex,
                            default(SEASON_DELIMITER_TYPE),
                            MATCH_TYPE.JAPAN_SERIES,
                            DIGEST_IF_CATEGORY.NONE);
                    }
                    else if(type == TabType.CS)
                    {
                        var nameSeason = mClimaxSeriesList.ElementAtOrDefault(index);
                        MoveToGameResult(
                            mGameDetailDataSender.SendGetCsGameDetailData,
                            index + 1,
                            nameSeason.ScheduleId,
                            (int)nameSeason.TopGroupIndex,
                            (int)nameSeason.BottomGroupIndex,
                            default(SEASON_DELIMITER_TYPE),
                            MATCH_TYPE.CLIMAX_SERIES,
                            nameSeason.DigestIfCategory);
                    }
                    else
                    {
                        // Month tabs resolve the row to a round entry inside GameResultTransition.
                        GameResultTransition(index);
                    }
                };

                // The no-games message is hidden before the initial tab is applied.
                mNoneGameMonthUI.SetActive(false);
                // Sets the initial tab without raising mChanged and then calls OnChangeTabType
                // directly, so the display is built exactly once here. An unmapped delimiter,
                // including NONE, opens APRIL.
                mSelectedTabType.SetValueWithoutCallback(SeasonDelimiterTypeToTabType(MngSeasonTimer.SeasonDelimiterOrNone));
                OnChangeTabType(mSelectedTabType.Value);
                // Set last, so DoUpdate starts only after the lists and scroll are ready.
                mIsLoaded = true;
            });
        }

        protected override void DoUpdate()
        {
            if(mIsLoaded == false)
            {
                return;
            }

            UpdateDispTime();
        }

        /// <summary>
        /// Recomputes the time until start for every game in the selected month's index range, then
        /// tells the scroll to redraw those values.
        /// </summary>
        private void UpdateDispTime()
        {
            mUpdateTimer += Time.deltaTime;
            if(mUpdateTimer < UPDATE_SECOND_SPAN)
            {
                return;
            }
            mUpdateTimer = 0;

            for(int gameNum = MonthStartGameNum; gameNum < MonthEndGameNum; gameNum++)
            {
                RoundDataWithMst roundData = MngRoundData.List[gameNum];
                // Scheduled time minus the server's current time. For example, a game at 18:00
                // with a server time of 17:30 gives 30 minutes, and the value goes negative once
                // the start time has passed.
                roundData.mTimeSpan = roundData.mDateTime - Common.Users.MngServerInfo.DateTimeNow;
            }
            mGameScroll.UpdateRemainTimeUI();
        }

        void CheckState()
        {
            LoadingManager.StartWhiteFadeIn();
            OkDialogUI.OpenNotMatching();
        }

        /// <summary>
        /// Turns a month-tab row into an absolute round index. With a month start of 20, row 3
        /// gives index 23 and game count 24.
        /// </summary>
        void GameResultTransition(int index)
        {
            int selectedGameNum = MngRoundData.GetStartGameNum(SelectedMonthIndex) + index;
            List<RoundDataWithMst> list = MngRoundData.List;
            RoundDataWithMst roundData = list[selectedGameNum];
            // A round without valid score data opens the opposing team's info dialog instead of a
            // result.
            if(roundData.mScoreData.IsInvalid)
            {
                OtherTeamInfoDialogUI.Open(roundData.mMatchTeamIndex);
                return;
            }

            MatchDataWithMst m = roundData.mMatchData;
            MoveToGameResult(
                mGameDetailDataSender.SendGetGameDetailData,
                selectedGameNum + 1,
                roundData.ScheduleId,
                m.TopGroupIndex,
                m.BottomGroupIndex,
                ToDelimiterType(SelectedMonthIndex),
                MATCH_TYPE.PENNANT,
                DIGEST_IF_CATEGORY.NONE);
        }

        /// <summary>
        /// Calls the given detail request with the schedule id. On success it builds the result
        /// scene data from the match result and digest and loads GameResultScene additively on top
        /// of this scene.
        /// </summary>
        private void MoveToGameResult(
            Action<uint, Action<GameDetailData>> sendGetGameDetailData,
            int gameCount,
            uint scheduleId,
            int topGroupIndex,
            int bottomGroupIndex,
            SEASON_DELIMITER_TYPE delimiterType,
            MATCH_TYPE matchType,
            DIGEST_IF_CATEGORY digestIfCategory)
        {
            sendGetGameDetailData(scheduleId, detailData =>{
                // A null detail shows the fetch-error dialog, and the screen stays as it is.
                if(detailData == null)
                {
                    OkDialogUI.Open(SYSTEM_TEXT_ID.Schedule_GetDetailError.ToText());
                    return;
                }

                 RecvGetMatchResultNotify data = detailData.mMatchResult;
                DigestData digestData = detailData.mDigestData;

                // The group indices passed in decide which side's result data is treated as top
                // and which as bottom.
                OneMatchResultDataWithMst matchResult = new OneMatchResultDataWithMst(
                    topGroupIndex,
                    bottomGroupIndex,
                    data.top_match_result_data,
                    data.bottom_match_result_data);

                GameResultSceneData sceneData = new GameResultSceneData(
                    gameCount,
                    matchResult,
                    digestData,
                    isDraftPointDetail: true,
                    delimiterType: delimiterType,
                    matchType: matchType,
                    digestIfCategory: digestIfCategory);

                GameResultScene.LoadAdditive(this, sceneData);
            });
        }

        /// <summary>
        /// Builds the footer: my-page and addition buttons, then order setting, ranking, personal
        /// record and personal title in slots 2 to 5, then the menu button.
        /// </summary>
        protected override void DoFooterSetting()
        {
            FooterMenuManager.CreateMyPageButton();
            FooterMenuManager.AdditionButton();
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Ranking);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.PersonalRecord);
            FooterMenuManager.LoadPersonalTitleButton(FooterMenuConst.BUTTON_NUM.BUTTON_05);
            FooterMenuManager.MenuButton();
        }

        protected override void DoOnEnable()
        {
            // Marks this scene as the current digest scene each time it is enabled. The digest
            // handlers below check that mark.
            DigestManager.SetCurrentSceneName(SceneName.Schedule);
        }

        /// <summary>
        /// Digest start and end events are ignored unless this scene is the one registered with
        /// DigestManager.
        /// </summary>
        protected override void DoDigestStart()
        {
            if(DigestManager.CurrentSceneName != SceneName.Schedule)
            {
                return;
            }
            OnDigestStartDefault(SceneName.Schedule);
        }

        protected override void DoDigestEnd()
        {
            if(DigestManager.CurrentSceneName != SceneName.Schedule)
            {
                return;
            }
            OnDigestEndDefault(SceneName.Schedule);
        }

        /// <summary>
        /// Maps a tab ordinal to its season delimiter. Tab 0 pairs with MONTH_3_4, and any index
        /// outside 0 to 7 gives NONE.
        /// </summary>
        private static SEASON_DELIMITER_TYPE ToDelimiterType(int monthIndex)
        {
            switch(monthIndex)
            {
                case 0: return SEASON_DELIMITER_TYPE.MONTH_3_4;
                case 1: return SEASON_DELIMITER_TYPE.MONTH_5;
                case 2: return SEASON_DELIMITER_TYPE.MONTH_6;
                case 3: return SEASON_DELIMITER_TYPE.MONTH_7;
                case 4: return SEASON_DELIMITER_TYPE.MONTH_8;
                case 5: return SEASON_DELIMITER_TYPE.MONTH_9;
                case 6: return SEASON_DELIMITER_TYPE.CLIMAX_SERIES;
                case 7: return SEASON_DELIMITER_TYPE.JAPAN_SERIES;
                default: return SEASON_DELIMITER_TYPE.NONE;
            }
        }

        /// <summary>
        /// Inverse of ToDelimiterType for the initial tab. Any delimiter not listed, including
        /// NONE, falls back to APRIL.
        /// </summary>
        private static TabType SeasonDelimiterTypeToTabType(SEASON_DELIMITER_TYPE type)
        {
            switch(type)
            {
                case SEASON_DELIMITER_TYPE.MONTH_3_4: return TabType.APRIL;
                case SEASON_DELIMITER_TYPE.MONTH_5: return TabType.MAY;
                case SEASON_DELIMITER_TYPE.MONTH_6: return TabType.JUNE;
                case SEASON_DELIMITER_TYPE.MONTH_7: return TabType.JULY;
                case SEASON_DELIMITER_TYPE.MONTH_8: return TabType.AUGUST;
                case SEASON_DELIMITER_TYPE.MONTH_9: return TabType.SEPTEMBER;
                case SEASON_DELIMITER_TYPE.CLIMAX_SERIES: return TabType.CS;
                case SEASON_DELIMITER_TYPE.JAPAN_SERIES: return TabType.JS;
                default: return TabType.APRIL;
            }
        }
    }
}
