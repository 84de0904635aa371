/*
 * Decides which GM talk adventures to play at each season break and plays them in priority order.
 * Entry queues one event task per break, and when that task runs, every talk row, highest Priority
 * first, is tested against its condition type. The tests also use the played and unplayed
 * adventure id lists kept in the device cache, and rows that pass are chained into a SingleTask.
 * Mission conditions are judged ahead of time: EntryCheckClearMission hooks the mission-change
 * event so CheckClearMission appends newly met adventure ids to the unplayed list, which Entry
 * reads later. No talk is queued until GMRankManager reports that road to GM has started.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
    public static class GMTalkManager
    {
        /// <summary>
        /// Guards EntryCheckClearMission so the mission-change handler is subscribed only once.
        /// </summary>
        private static bool mIsEntryChanged = false;

        #region MstIDの用意

        /// <summary>
        /// クライマックスシリーズ進出時の順位
        /// </summary>
        private static uint RankByAdvanceToClimaxSeries { get { return 3; } }

        /// <summary>
        /// ライバルチームのMstID
        /// </summary>
        private static int RivalTeamMstId { get { return 13; } }

        /// <summary>
        /// ライバルチームのTeamID
        /// </summary>
        private static int RivalTeamId { get { return ClRealTeamTable.Find(RivalTeamMstId).TeamId; } }
        #endregion

        /// <summary>
        /// Brhm手動実行後の遷移箇所で生成する
        /// </summary>
        public static void Entry(SEASON_DELIMITER_TYPE seasonType)
        {
            if (GMRankManager.IsNotStartRoadToGm)
            {
                return;
            }

            // The body runs later, when the event manager reaches this task, so the cache lists
            // and all conditions are read at that moment rather than when Entry was called.
            EventManager.AddTask("GmTalk", CEnumSeasonDelimiterType.toUpper(seasonType), ended =>
            {
                var playList = new SingleTask();

                // Both lists are read once per run and passed down, so adventures saved as played
                // during this run do not change the checks for the remaining rows.
                var playedList = GameData.CacheData.LoadToStringSequence(CacheDataType.GM_TALK_PLAYED);
                var unplayedList = GameData.CacheData.LoadToStringSequence(CacheDataType.GM_TALK_UNPLAYED);

                // Rows are added in descending Priority, so higher-priority talks play first in
                // the chain.
                ClGmTalkTable.Items.OrderByDescending<ClGmTalkMst, uint>(mst => mst.Priority).ForEach(mst => Entry(playList, seasonType, mst, playedList, unplayedList));

                // The event task's ended is handed to the chain, so the event finishes only after
                // every queued talk has played or been skipped.
                playList.Play(ended);
            });
        }

        /// <summary>
        /// MissionChange検知：ミッションクリアの報酬をもらい終わっていたらキャッシュの格納
        /// </summary>
        public static void EntryCheckClearMission()
        {
            if (mIsEntryChanged)
            {
                return;
            }

            mIsEntryChanged = true;
            // Each change of the mission list reruns the check, which only ever appends ids to the
            // unplayed list.
            MngMissionData.mChanged += () => CheckClearMission();
        }

        #region Mission

        /// <summary>
        /// ミッションの進捗を確認して、キャッシュ格納
        /// </summary>
        private static void CheckClearMission()
        {
            if (GMRankManager.IsNotStartRoadToGm)
            {
                return;
            }

            var saveData = GameData.CacheData.LoadToStringSequence(CacheDataType.GM_TALK_UNPLAYED);

            // Keeps rows whose mission condition is met and whose adventure id is not already in
            // the unplayed list, so repeated change events do not append the same id twice.
            var list =
                ClGmTalkTable.Items.OrderByDescending<ClGmTalkMst, uint>(mst => mst.Priority)
                    .Where(CheckClearMission)
                    .Where(mst => false == saveData.Any(advId => mst.AdventureId == advId))
                    .Select(mst => mst.AdventureId).ToArray();

            GameData.CacheData.SaveAddValues(CacheDataType.GM_TALK_UNPLAYED, list);
        }

        /// <summary>
        /// ミッション関係の条件に合致しているか
        /// </summary>
        private static bool CheckClearMission(ClGmTalkMst mst)
        {
            // Only rows whose condition type has value 0, which this method treats as mission
            // clear, or MissionProgress get past this point.
            if((int)mst.ConditionType != 0 && mst.ConditionType != GM_CONDITION_TYPE.MissionProgress)
            {
                return false;
            }

            // ConditionValue is read as missionId/progress; a missing or unparsable part becomes
            // 0, so "120/5" means mission 120 must reach progress 5.
            var datas = mst.ConditionValue.Split("/");
            uint missionId = 0 < datas.Length ? datas[0].ToUIntOrDefault() : 0;
            uint progress = 1 < datas.Length ? datas[1].ToUIntOrDefault() : 0;

            // When the player has no record for that mission, both branches below return false.
            var missionData = MngMissionData.List.Find(data => missionId == data.MissionId);

            //---ミッションクリアの場合
            if((int)mst.ConditionType == 0) return null != missionData ? missionData.IsClear : false;

            //---ミッション進捗のときは進捗到達している場合
            return null != missionData ? progress <= missionData.Progress : false;
        }

        #endregion

        /// <summary>
        /// Drops non-looping rows that have already played, then queues the row when the check for
        /// its condition type passes; a condition type with no case here is never queued.
        /// </summary>
        private static void Entry(SingleTask task, SEASON_DELIMITER_TYPE seasonType, ClGmTalkMst mst, IEnumerable<string> playerdList, IEnumerable<string> unplayerdList)
        {
            var alreadyPlay = playerdList.Any(advId => advId == mst.AdventureId);
            // Loop 0 means play once; any other Loop value lets a played row be queued again.
            if (0 == mst.Loop && alreadyPlay)
            {
                return;
            }

            switch (mst.ConditionType)
            {
                case GM_CONDITION_TYPE.MissionClear:
                case GM_CONDITION_TYPE.MissionProgress:
                    {
                        // Mission talks depend only on CheckClearMission having put their id in
                        // the unplayed list earlier.
                        if (unplayerdList.Any(advId => advId == mst.AdventureId))
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.TeamPower:
                    {
                        // Team power talks need the threshold reached and no higher threshold
                        // blocking them.
                        if (CheckTeamPower(mst, playerdList))
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                        break;
                    }
                case GM_CONDITION_TYPE.MayDigest:
                    {
                        // Each monthly digest talk needs its own month's break and a standings gap
                        // to the rival within the row's value.
                        if (CheckSeason(mst, seasonType) && CheckRivalDigest(mst))
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.JuneDigest:
                    {
                        if (CheckSeason(mst, seasonType) && CheckRivalDigest(mst))
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.JulyDigest:
                    {
                        if (CheckSeason(mst, seasonType) && CheckRivalDigest(mst))
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.AugustDigest:
                    {
                        if (CheckSeason(mst, seasonType) && CheckRivalDigest(mst))
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.SeptemberDigest:
                    {
                        if (CheckSeason(mst, seasonType) && CheckRivalDigest(mst))
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.OctoberFirstHalfCSAdvance:
                    {
                        // At the climax series break, the advance and not-advance talks split on
                        // whether the player's standing rank is 3 or better, and both are skipped
                        // once the player is already champion.
                        if (CheckSeason(mst, seasonType) && false == IsAlreadyChampion() && IsClimaxSeriesAdvance())
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.OctoberFirstHalfCSNotAdvance:
                    {
                        if (CheckSeason(mst, seasonType) && false == IsAlreadyChampion() && false == IsClimaxSeriesAdvance())
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.OctoberSecondHalfJSAdvance:
                    {
                        // At the Japan series break, plays when the player's team won its league's
                        // final climax series stage.
                        if (CheckSeason(mst, seasonType) && false == IsAlreadyChampion() && IsJapanSeriesAdvance())
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.OctoberSecondHalfCSEliminated:
                    {
                        // Needs a top-three standing and a final-stage winner that is another
                        // team.
                        if (CheckSeason(mst, seasonType) && false == IsAlreadyChampion() && IsClimaxSeriesAdvance() && IsClimaxSeriesEliminated())
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                    }
                    break;
                case GM_CONDITION_TYPE.OffSeasonJSChampion:
                    {
                        // オフシーズン移行時に
                        if (CheckSeason(mst, seasonType) && IsJoinJapanSeries() && IsJustTimeChampion())
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                        break;
                    }
                case GM_CONDITION_TYPE.OffSeasonJSEliminated:
                    {
                        // Needs the player in the Japan series, no title counted yet in the team
                        // details, and a series winner with another UserID.
                        if (CheckSeason(mst, seasonType) && IsJoinJapanSeries() && IsJustJSLose())
                        {
                            EntryPlayList(task, mst, alreadyPlay);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// 再生の設定
        /// </summary>
        private static void EntryPlayList(SingleTask playList, ClGmTalkMst mst, bool alreadyPlay)
        {
            // The year is captured when the row is queued; if it has changed by the time this step
            // runs, or the current season break no longer matches the row, the step ends without
            // playing.
            var entryYear = MngPlayerInfo.Year;
            playList.Add(ended =>
            {
                if (entryYear != MngPlayerInfo.Year)
                {
                    ended.Call();
                    return;
                }
                if (false == CheckSeason(mst, MngSeasonTimer.SeasonDelimiter))
                {
                    ended.Call();
                    return;
                }

                AdventureScene.Play(mst.AdventureId, () =>
                {
                    if (false == alreadyPlay)
                    {
                        // Only a first play adds the id to the played list, so looping rows are
                        // not listed twice.
                        GameData.CacheData.SaveAddValues(CacheDataType.GM_TALK_PLAYED, mst.AdventureId);
                    }
                    ended();
                });
            });
        }

        #region チーム総合力
        /// <summary>
        /// チームパワーチェック
        /// </summary>
        private static bool CheckTeamPower(ClGmTalkMst mst, IEnumerable<string> playerdList)
        {
            var myTeamPower = MngAllMemberInfoList.TeamPower;
            // Below this row's threshold fails at once; an unparsable threshold counts as 0.
            if(myTeamPower < mst.ConditionValue.ToIntOrDefault(0))
            {
                return false;
            }

            // Passes only when no TeamPower row with a higher threshold is already reached, so
            // only the highest reached threshold plays: thresholds 1000 and 2000 with power 2500
            // keep 2000 and drop 1000. Once this row's own id is in the played list, any higher
            // TeamPower row blocks it.
            var alreadyPalyed = !ClGmTalkTable.Items
                .Where(target => target.ConditionType == GM_CONDITION_TYPE.TeamPower)
                .Where(target => mst.ConditionValue.ToIntOrDefault(0) < target.ConditionValue.ToIntOrDefault(0))
                .Where(target => target.ConditionValue.ToIntOrDefault(0) <= myTeamPower || playerdList.Any(advId => advId == mst.AdventureId)).Any();

            return alreadyPalyed;
        }

        #endregion

        #region シーズン途中判定
        /// <summary>
        /// GMヒントが発生する条件に合致しているか
        /// </summary>
        private static bool CheckRivalDigest(ClGmTalkMst mst)
        {
            //----すでに日本一なら云々ない
            if(IsAlreadyChampion())
            {
                // Standings talks stop once the player is champion.
                return false;
            }

            //----ライバルチームのチーム情報
            var rivalTeamData = MngDigestGroupResultInfo.List.Find(teamData => teamData.TeamId == RivalTeamId);
            // The rival is matched by team id, and the player's team by a group index equal to the
            // player's Idx; if either is missing the row is skipped.
            if (null == rivalTeamData)
            {
                return false;
            }

            //----自分チームのチーム情報
            var myTeamData = MngDigestGroupResultInfo.List.Find(teamData => teamData.GroupIndex == MngPlayerInfo.Idx);
            if (null == myTeamData)
            {
                return false;
            }

            //----現在の差を計算
            //このままでは「ゲーム差」ではなく「貯金」であるため、0.5をかけている
            var gameBehind = (float)((rivalTeamData.WinNum - rivalTeamData.LoseNum) - (myTeamData.WinNum - myTeamData.LoseNum)) * 0.5f;

            //差がクリア条件に合致してるか
            if (mst.ConditionValue.ToFloat() < gameBehind)
            {
                return false;
            }

            //今まで再生したものより後ろにあるか
            var alreadyPalyed = !ClGmTalkTable.FindAllAtConditionType(ClGmTalkTable.Items, mst.ConditionType)
            .Any(otherMst => otherMst.ConditionValue.ToFloat() < mst.ConditionValue.ToFloat() && gameBehind <= otherMst.ConditionValue.ToFloat());

            // Passes only if no other row of this type has a smaller value still at or above the
            // gap, so the tightest qualifying row plays: values 3 and 5 with a gap of 2 keep 3 and
            // drop 5.
            return alreadyPalyed;
        }

        /// <summary>
        /// クライマックスシリーズ進出しているか
        /// </summary>
        private static bool IsClimaxSeriesAdvance()
        {
            var myData = MngDigestGroupResultInfo.List.Find(teamData => teamData.GroupIndex == MngPlayerInfo.Idx);
            if (null == myData)
            {
                return false;
            }

            // Rank 3 passes and rank 4 fails; a missing record counts as not advanced.
            return myData.Rank <= RankByAdvanceToClimaxSeries;
        }

        /// <summary>
        /// 日本一シリーズに出場しているか
        /// </summary>
        private static bool IsJoinJapanSeries()
        {
            var jsData = MngSeasonRankingData.JapanSeriesData;

            if(null == jsData)
            {
                return false;
            }

            // True when the player's Idx is among the Japan series group indexes.
            var alreadyPalyed = jsData.GroupIndexList.Any(groupIdex => groupIdex == MngPlayerInfo.Idx);

            return alreadyPalyed;
        }

        /// <summary>
        /// 取得した自リーグのクライマックスシリーズ優勝データ
        /// </summary>
        private static NewTeamDataWithMst GetClimaxSeriesVictoryData()
        {
            //----取得した自リーグのクライマックスシリーズファイナル情報
            var myClimaxSeriesData = MngSeasonRankingData.ClimaxSeriesList
                .Where(c => c.LeagueType == MngGroupInfo.MyLeagueType)
                .FirstOrDefault(c => c.IsFinalStage);

            //----取得データやリーグ勝者が存在しない場合
            if(null == myClimaxSeriesData)
            {
                return null;
            }
            if (null == myClimaxSeriesData.VictoryTeamData)
            {
                return null;
            }
            // Null means there is no final-stage data or no winner yet, which makes both callers
            // below return false.
            return myClimaxSeriesData.VictoryTeamData;
        }

        /// <summary>
        /// クライマックスシリーズに進出し日本一シリーズ進出を決めているか
        /// </summary>
        private static bool IsJapanSeriesAdvance()
        {
            var victoryTeamData = GetClimaxSeriesVictoryData();
            if (null == victoryTeamData)
            {
                return false;
            }

            // Advanced only when the league winner's group index is the player's Idx.
            return victoryTeamData.GroupIndex == MngPlayerInfo.Idx;
        }

        /// <summary>
        /// クライマックスシリーズで負けて終了しているか
        /// </summary>
        private static bool IsClimaxSeriesEliminated()
        {
            var victoryTeamData = GetClimaxSeriesVictoryData();
            if (null == victoryTeamData)
            {
                return false;
            }

            // Eliminated only when a winner exists and it is some other group.
            return victoryTeamData.GroupIndex != MngPlayerInfo.Idx;
        }

        /// <summary>
        /// すでに日本一になってしまっていないか
        /// </summary>
        private static bool IsAlreadyChampion()
        {
            //----チーム詳細情報が「null」なら「日本一未達成」扱い
            if (MngTeamDetailData.TeamDetailData == null)
            {
                return false;
            }

            //----日本一勝数が「1以上」なら「日本一達成」扱い
            if (0 < MngTeamDetailData.TeamDetailData.JsWinNum)
            {
                // A title already counted in the team details wins over whatever this season's
                // series result says.
                return true;
            }

            //----日本一の結果を取得
            var jsData = MngSeasonRankingData.JapanSeriesData;

            //----日本一優勝のチーム情報が「null」なら「日本一未達成」扱い
            if (null == jsData)
            {
                return false;
            }
            var victoryTeamData = jsData.VictoryTeamData;
            if (null == victoryTeamData)
            {
                return false;
            }

            //----優勝チームが自分なら「日本一達成」扱い
            var isChampion = victoryTeamData.IsUser && victoryTeamData.UserId == MngPlayerInfo.UserID;

            // The winner counts as the player only if it is a user team with the player's UserID.
            return isChampion;
        }

        /// <summary>
        /// 今まさに日本一になったか
        /// </summary>
        private static bool IsJustTimeChampion()
        {
            //----日本一勝数が0より多い＝以前日本一をとっていたので処理を抜ける
            if (0 < MngTeamDetailData.TeamDetailData.JsWinNum)
            {
                // Unlike IsAlreadyChampion, a title already counted in JsWinNum rules this out, so
                // this is true only for a win shown in the series result but not yet in the team's
                // title count.
                return false;
            }

            //----日本一の結果を取得
            var jsData = MngSeasonRankingData.JapanSeriesData;

            //----優勝チームが無ければ処理を抜ける
            if (null == jsData)
            {
                return false;
            }
            var victoryTeamData = jsData.VictoryTeamData;
            if (null == victoryTeamData)
            {
                return false;
            }

            //----優勝チームが自分の場合のみ条件に入る
            var isChampion = victoryTeamData.IsUser && victoryTeamData.UserId == MngPlayerInfo.UserID;

            return isChampion;
        }

        /// <summary>
        /// 今まさに日本一を逃したか
        /// </summary>
        private static bool IsJustJSLose()
        {
            //----日本一勝数が「１」以上なら「日本一達成」扱いで処理を抜ける
            if (0 < MngTeamDetailData.TeamDetailData.JsWinNum)
            {
                return false;
            }

            //----日本一の結果を取得
            var jsData = MngSeasonRankingData.JapanSeriesData;

            //----優勝チームが無ければ処理を抜ける
            if (null == jsData)
            {
                return false;
            }
            var victoryTeamData = jsData.VictoryTeamData;
            if (null == victoryTeamData)
            {
                return false;
            }

            //----優勝チームが自分ではないときのみ条件に入る
            var isChampion = victoryTeamData.UserId != MngPlayerInfo.UserID;

            // Only UserID is compared here, with no IsUser check, so any winner whose UserID
            // differs from the player's counts as a loss.
            return isChampion;
        }

        /// <summary>
        /// シーズンの条件に合致しているか
        /// </summary>
        private static bool CheckSeason(ClGmTalkMst mst, SEASON_DELIMITER_TYPE seasonType)
        {
            // Ties each season-bound condition type to one season break, e.g. JuneDigest matches
            // only MONTH_6.
            switch (mst.ConditionType)
            {
                case GM_CONDITION_TYPE.MayDigest:
                    return seasonType == SEASON_DELIMITER_TYPE.MONTH_5;
                case GM_CONDITION_TYPE.JuneDigest:
                    return seasonType == SEASON_DELIMITER_TYPE.MONTH_6;
                case GM_CONDITION_TYPE.JulyDigest:
                    return seasonType == SEASON_DELIMITER_TYPE.MONTH_7;
                case GM_CONDITION_TYPE.AugustDigest:
                    return seasonType == SEASON_DELIMITER_TYPE.MONTH_8;
                case GM_CONDITION_TYPE.SeptemberDigest:
                    return seasonType == SEASON_DELIMITER_TYPE.MONTH_9;
                case GM_CONDITION_TYPE.OctoberFirstHalfCSAdvance:
                case GM_CONDITION_TYPE.OctoberFirstHalfCSNotAdvance:
                    return seasonType == SEASON_DELIMITER_TYPE.CLIMAX_SERIES;
                case GM_CONDITION_TYPE.OctoberSecondHalfJSAdvance:
                case GM_CONDITION_TYPE.OctoberSecondHalfCSEliminated:
                    return seasonType == SEASON_DELIMITER_TYPE.JAPAN_SERIES;
                case GM_CONDITION_TYPE.OffSeasonJSChampion:
                case GM_CONDITION_TYPE.OffSeasonJSEliminated:
                    return seasonType == SEASON_DELIMITER_TYPE.SEASON_OFF;
            }
            // Types with no case here, such as mission and team power, match any season break.
            return true;
        }
        #endregion

        /// <summary>
        /// The Conditional attribute drops every call to this method unless USE_DEBUG_LOG is
        /// defined.
        /// </summary>
        [System.Diagnostics.Conditional("USE_DEBUG_LOG")]
        static void Log(string format, params object[] args)
        {
        }
    }
}
