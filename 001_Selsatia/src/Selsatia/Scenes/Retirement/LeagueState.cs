/*
 * Shows the league standings page of the retirement sequence, then plays the navigator's greeting
 * before handing over to the personal title page. OnBegin builds the standings data and passes it
 * to the ranking UI. Only once that UI calls back does it end the loading screen, set the paging
 * dialog text and start NaviTalk. NaviTalk runs a fade, an optional pennant cut-in and the
 * greeting from MoveToPlay in turn. It then reverses the animations together and installs the
 * NextScrollUI close handler that moves the scene to PERSONAL_TITLE.
 */
using System;
using System.Linq;
using Selsatia;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.PersonalTitle;
using Selsatia.Scenes.Ranking;
using Selsatia.Systems;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.Retirement
{
    /// <summary>
    /// 順位表ステート
    /// </summary>
    public class LeagueState : BaseState<RetirementScene>
    {

        #region Methods

        #region IState

        /// <summary>
        /// ステート開始時処理
        /// </summary>
        public override void OnBegin()
        {
            That.CommonHeaderUI.SetSceneNameSprite(AtlasConst.FrontUI.header_title_ranking);
            That.CharacterUI.ArrowMove();
            // The data is built before SetDisp is called, and the callback below runs only after
            // the ranking UI has been given it, so the loading screen stays up until then.
            RankingUIData ranking_ui_data = this.GetRankingUIData();
            // 順位表の設定
            That.RankingUI.SetDisp(ranking_ui_data,
                        () =>
                        {
                            // ローディング終了
                            CommonLoadingUI.End();
                            // ローディング
                            LoadingManager.StartBlackFadeIn();

                            // ページ送り画面設定
                            That.NextScrollUI.SetDialogData(SYSTEM_TEXT_ID.Retirement_Confirm_Title.ToText(), SYSTEM_TEXT_ID.Retirement_Confirm_Finish.ToText());
                            // ナビ会話
                            NaviTalk();
                        });
        }

        /// <summary>
        /// ランキング情報を取得する
        /// </summary>
        private RankingUIData GetRankingUIData()
        {

            // 過去情報が一つもない場合
            if (MngRetirementInfo.IsNotDataExist)
            {
                // 今シーズンから順位情報を設定する
                return new RankingUIData(MngNewTeamResultData.LeagueList.GetMyLeagueList(),
                                            MngNewTeamResultData.InterLeagueList,
                                            MngSeasonRankingData.LeagueList.ToArray(),
                                            MngSeasonRankingData.InterLeagueList.ToArray(),
                                            MngSeasonRankingData.ClimaxSeriesList.ToArray(),
                                            MngSeasonRankingData.JapanSeriesData,
                                            null,
                                            null,
                                            false);
            } // if(IsNotDataExist)

            // When past retirement data exists, the standings, interleague, climax series and
            // Japan series data come from MngRetirementInfo instead of the current season; the
            // first two arguments are the same in both branches. Only the first entry of
            // JapanSeriesList is read, so this path needs that list to hold at least one entry.
            return new RankingUIData(MngNewTeamResultData.LeagueList.GetMyLeagueList(),
                                     MngNewTeamResultData.InterLeagueList,
                                     MngRetirementInfo.LeagueList.ToArray(),
                                     MngRetirementInfo.InterLeagueList.ToArray(),
                                     MngRetirementInfo.ClimaxSeriesList.ToArray(),
                                     MngRetirementInfo.JapanSeriesList[0],
                                     null,
                                     null,
                                     false);
        }

        /// <summary>
        /// ナビ会話
        /// </summary>
        /// <returns></returns>
        private void NaviTalk()
        {
            // リーグ成績ボフォーを通過する前
            SingleTask single_task = new SingleTask();

            // 画面外から中央に戻るアニメ
            single_task.Add((onEnded) =>
            {
                // Each queued step hands its onEnded callback straight to the call it starts,
                // which is how the single task is told the step has finished.
                That.Fade.FadeOut(onEnded);
            });

            // セ優勝部分で優勝を通過している場合は
            NewTeamResultDataWithMst [] my_league_list = MngNewTeamResultData.LeagueList.GetMyLeagueList();
            // The null check skips the cut-in when Find yields no entry flagged as the player's
            // team; otherwise the cut-in is queued only for rank 1.
            NewTeamResultDataWithMst  data = my_league_list.Find(c => c.IsMyTeam);
            if (data != null && data.Rank == 1)
            {
                // ペナントレース優勝カットイン
                single_task.Add((onEnded) =>
                {
                    That.CutInTexture.CutIn(onEnded);
                });
            }// if (優勝したか

            // 時期に応じて
            // 会話して引退のあいさつ
            single_task.Add((onEnded) =>
            {
                // The greeting is the last step queued, so it comes after the fade-out and, when
                // present, the cut-in.
                MoveToPlay(onEnded);
            });

            // 一連会話再生
            single_task.Play(() =>
                            {
                                // After the whole chain ends, the three reversing animations are
                                // added to one multi task and play as a group.
                                MultiTask task = new MultiTask();

                                // 画面外から中央に戻るアニメ
                                task.Add(That.CutInTexture.CutOut);
                                task.Add(That.Fade.FadeIn);
                                task.Add(That.CharacterUI.Revert);
                                // フェードインアニメ再生
                                task.Play(() =>
                                            {

                                                // ページ送り有効化
                                                That.NextScrollUI.mClosed = () =>
                                                                                {
                                                                                    // The move to PERSONAL_TITLE is hooked to mClosed
                                                                                    // only after the reversing animations finish.
                                                                                    That.SetState(RetirementState.PERSONAL_TITLE);
                                                                                };
                                            });
                            });
        }

        private void MoveToPlay(System.Action onEnded = null)
        {
            // シーズンがNoneの場合は終了メッセージ
            SYSTEM_TEXT_ID id = SYSTEM_TEXT_ID.Retirement_Start_Prev;
            // The Current greeting is used only when the progress is SEASON_OFF. Every other value
            // gets the Prev greeting.
            SEASON_DELIMITER_TYPE type = MngSeasonTimer.MonthResultProgress;
            if (SEASON_DELIMITER_TYPE.SEASON_OFF == type)
            {
                id = SYSTEM_TEXT_ID.Retirement_Start_Current;
            }

            // This is assigned with = rather than +=, so it replaces whatever handler was set
            // before. It forwards completion to onEnded, which in NaviTalk is the single task's
            // step callback.
            That.CharacterUI.mComplatedMessage = () =>
            {
                // 完了通知
                onEnded.Call();
            };

            // 会話再生
            That.CharacterUI.MoveToPlay(id.ToText());
        }

        #endregion

        #endregion

    }
}
