/*
 * Builds and shows the ranking screen. On load it runs one task that requests group team info and
 * standings. When the task finishes, it reads the league, interleague, Climax Series and Japan
 * Series data from the managers and packs them into a RankingUIData for RankingUI. The data also
 * carries two callbacks: tapping a CS stage opens the game select dialog for that stage, and
 * tapping a game asks GameDetailDataSender for that game's detail and loads the game result scene
 * additively. DoOnEnable registers this scene with DigestManager, and the digest start and end
 * hooks act only while that registration holds.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Manager;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// シーン。
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class RankingScene : SceneBase
    {
        // 初期状態でアクティブにするゲームオブジェクトのリスト。
        [SerializeField]
        ActiveObjectList mActiveObjectList;
        // 初期状態でディアクティブにするゲームオブジェクトのリスト。
        [SerializeField]
        DeactiveObjectList mDeactiveObjectList;
        // ヘッダーUI。
        [SerializeField]
        CommonHeaderUI mCommonHeaderUI;
        // ランキングUI。
        [SerializeField]
        RankingUI mRankingUI;
        // ゲーム選択ダイアログUI。
        [SerializeField]
        GameSelectDialogUI mGameSelectDialogUI;

        // 試合結果情報送信マネージャ。
        readonly GameDetailDataSender mGameDetailDataSender = new GameDetailDataSender();
        
        /// <summary>
        /// 初期化。
        /// </summary>
        protected override void DoAwake()
        {
            // Initial visibility is set in Awake, before any data arrives.
            mActiveObjectList.Active();
            mDeactiveObjectList.Deactive();
            // The header back button goes straight to LoadingManager, which returns to the scene
            // shown before this one.
            mCommonHeaderUI.mReleasedBackButtonUI += LoadingManager.BackToBeforeScene;
        }

        /// <summary>
        /// コンテンツ読み込みの処理の定義。
        /// </summary>
        protected override void DoLoadContent()
        {
            // Both requests go into one task, and all reading of manager data happens inside the
            // Play callback, where their results are expected to be available.
            var task = new SingleTask();
            task.Add(MngGroupTeamData.SendGetGroupTeamInfo);
            task.Add(MngNewTeamResultData.SendGetStandingsData);
            task.Play(() =>
                {
                    // The Climax Series list is copied once, so the stage lookup below searches
                    // the same snapshot that RankingUI is given.
                    var climaxSeriesList = MngSeasonRankingData.ClimaxSeriesList.ToArray();
                    var japanSeriesData = MngSeasonRankingData.JapanSeriesData;

                    // The final argument, true, lets every list UI open the opponent team info
                    // dialog.
                    var data = new RankingUIData(
                        MngNewTeamResultData.LeagueList.GetMyLeagueList(),
                        MngNewTeamResultData.InterLeagueList,
                        MngSeasonRankingData.LeagueList.ToArray(),
                        MngSeasonRankingData.InterLeagueList.ToArray(),
                        climaxSeriesList,
                        japanSeriesData,
                        type =>
                            {
                                // The found stage data is captured by the round handler below, so
                                // a tapped index is resolved against this stage's match list.
                                var csData = climaxSeriesList.FindAtCsStageType(type);
                                mGameSelectDialogUI.Open(type, csData.SeriesSeasonMatchDataList);
                                // Plain assignment replaces the previous handler, so after the
                                // dialog is opened for another stage, indices refer to that
                                // stage's games.
                                mGameSelectDialogUI.mReleasedRoundIconUI = index =>
                                {
                                    var matchData = csData.SeriesSeasonMatchDataList[index];
                                    // The zero-based index becomes the one-based game count, e.g.
                                    // index 0 is game 1; CS games go out as CLIMAX_SERIES with the
                                    // stage's own digest category.
                                    LoadAdditiveGameResult(mGameDetailDataSender.SendGetCsGameDetailData, index + 1, csData.TopTeamData.GroupIndex, csData.BottomTeamData.GroupIndex, matchData, SEASON_DELIMITER_TYPE.NONE, MATCH_TYPE.CLIMAX_SERIES, csData.DigestIfCategory);
                                };
                            },
                        index =>
                            {
                                // Japan Series games use the same path as CS games but go out as
                                // JAPAN_SERIES with no digest category, and the index points
                                // directly into the single Japan Series match list.
                                LoadAdditiveGameResult(mGameDetailDataSender.SendGetJsGameDetailData, index + 1, japanSeriesData.TopTeamData.GroupIndex, japanSeriesData.BottomTeamData.GroupIndex, japanSeriesData.SeriesSeasonMatchDataList[index], SEASON_DELIMITER_TYPE.NONE, MATCH_TYPE.JAPAN_SERIES, DIGEST_IF_CATEGORY.NONE);
                            },
                            true);

                    // RankingUI calls this completion callback only after its delayed setup has
                    // run. The screen then fades in from white and opens
                    // OkDialogUI.OpenNotMatching.
                    mRankingUI.SetDisp(data, () =>
                        {
                            LoadingManager.StartWhiteFadeIn(() => OkDialogUI.OpenNotMatching());
                        });
                });
        }

        /// <summary>
        /// 試合速報を見るの読み込み処理を行う。
        /// </summary>
        /// <param name="sendGetGameDetailData">試合結果情報送信処理。</param>
        /// <param name="gameCount">GAME1迄が1となる。</param>
        /// <param name="topGroupIndex">先攻チームグループインデックス。</param>
        /// <param name="bottomGroupIndex">後攻チームグループインデックス。</param>
        /// <param name="data">CS/日本シリーズの1試合の情報。</param>
        /// <param name="delimiterType">区切タイプ。</param>
        /// <param name="matchType">試合タイプ。</param>
        /// <param name="digestIfCategory">ダイジェスト解説カテゴリ。</param>
        void LoadAdditiveGameResult(Action<uint, Action<GameDetailData>> sendGetGameDetailData, int gameCount, byte topGroupIndex, byte bottomGroupIndex, SeriesSeasonMatchDataWithMst data, SEASON_DELIMITER_TYPE delimiterType, MATCH_TYPE matchType, DIGEST_IF_CATEGORY digestIfCategory)
        {
            // The request is keyed by the match's ScheduleId, and the reply arrives in the
            // callback.
            sendGetGameDetailData(data.ScheduleId, detailData =>
                {
                    // A null reply shows the detail error dialog, and no result scene is loaded.
                    if (detailData == null)
                    {
                        OkDialogUI.Open(SYSTEM_TEXT_ID.Schedule_GetDetailError.ToText());
                        return;
                    }
                    var matchResult = detailData.mMatchResult;
                    var digestData = detailData.mDigestData;

                    // The group indices come from the series data passed in, so each side's result
                    // is paired with the correct team.
                    var matchResultData = new OneMatchResultDataWithMst(topGroupIndex, bottomGroupIndex, matchResult.top_match_result_data, matchResult.bottom_match_result_data);
                    // The result scene is loaded additively with this scene passed as its owner.
                    GameResult.GameResultScene.LoadAdditive(this, new GameResult.GameResultSceneData(gameCount, matchResultData, digestData, false, delimiterType, matchType, digestIfCategory));
                });
        }

        /// <summary>
        /// フッターメニューボタンの処理定義。
        /// </summary>
        protected override void DoFooterSetting()
        {
            // Buttons 02, 03 and 05 load fixed scenes, button 04 loads the personal title screen,
            // and the my page, addition and menu buttons keep their shared setup.
            FooterMenuManager.MyPageButton();
            FooterMenuManager.AdditionButton();
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.PersonalRecord);
            FooterMenuManager.LoadPersonalTitleButton(FooterMenuConst.BUTTON_NUM.BUTTON_04);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule);
            FooterMenuManager.MenuButton();
        }
        
        /// <summary>
        /// 有効化されたときの処理を定義する。
        /// 試合速報を見るを開くための設定で使用する。
        /// </summary>
        protected override void DoOnEnable()
        {
            // Every time the scene is enabled it marks itself as current in DigestManager, which
            // the two digest hooks below check.
            DigestManager.SetCurrentSceneName(SceneName.Ranking);
        }
        
        /// <summary>
        /// ダイジェスト再生開始時の処理を定義する。
        /// </summary>
        protected override void DoDigestStart()
        {
            // If DigestManager names any other scene as current, the event is left to that scene.
            if (DigestManager.CurrentSceneName != SceneName.Ranking) return;
            OnDigestStartDefault(SceneName.Ranking);
        }

        /// <summary>
        /// ダイジェスト再生終了時の処理を定義する。
        /// </summary>
        protected override void DoDigestEnd()
        {
            // Same guard as for digest start, so the end handling runs only for this scene.
            if (DigestManager.CurrentSceneName != SceneName.Ranking) return;
            OnDigestEndDefault(SceneName.Ranking);
        }
    }
}
