/*
 * Builds and plays a short run of adventure scenes for the royal point TV segment, using season
 * state held in static fields. Callers first set the season delimiter and pass server
 * notifications into the two SeasonData holders, previous and current, and then call Play. Play
 * queues an opening scene plus at most one season scene, chosen by the delimiter and by the team's
 * rank or series results. It runs the queue, and on completion it ends the adventure scene and
 * restores the common BGM. Init resets the flag, the delimiter, both data holders and the queued
 * task.
 */
using Selsatia.Common.Users;
using Selsatia.Common.RoyalTvData;
using SydeRel;
using LordaNia;
using System;

namespace Selsatia.Common
{
    /// <summary>ロイヤルポイントTV情報管理</summary>
    public static class MngRoyalTvInfo
    {
        #region Adventure

        /// <summary>
        /// Play sets this flag, and in the shown code only Init clears it. After one Play, every
        /// later call skips the scenes and just invokes its callback until Init runs again.
        /// </summary>
        static bool mIsPlay = false;
        static SEASON_DELIMITER_TYPE mSeasonDelimiter = SEASON_DELIMITER_TYPE.NONE;

        /// <summary>
        /// mPrevSeasonData drives the MONTH_3_4 and SEASON_OFF scenes. mSeasonData drives the
        /// ranking and climax series scenes.
        /// </summary>
        static readonly SeasonData mPrevSeasonData = new SeasonData();
        static readonly SeasonData mSeasonData = new SeasonData();

        /// <summary>
        /// Queue of scene steps. Each step receives an OnEnded continuation and passes it to
        /// AdventureScene.PlayToStop. Init clears the queue and Play fills it.
        /// </summary>
        static readonly SingleTask mAdventureTask = new SingleTask();

        /// <summary>シーズン区分</summary>
        public static SEASON_DELIMITER_TYPE SeasonDelimiter { get { return mSeasonDelimiter; } }

        public static SeasonData PrevSeasonData { get { return mPrevSeasonData; } }
        public static SeasonData SeasonData { get { return mSeasonData; } }
        public static bool IsSeasonOff { get { return mSeasonDelimiter == SEASON_DELIMITER_TYPE.SEASON_OFF; } }

        /// <summary>
        /// Resets all static state. Call it before feeding new notifications, so that data from an
        /// earlier segment does not affect scene selection.
        /// </summary>
        public static void Init()
        {
            mIsPlay = false;
            mSeasonDelimiter = SEASON_DELIMITER_TYPE.NONE;

            mPrevSeasonData.Init();
            mSeasonData.Init();

            mAdventureTask.Clear();
        }

        public static void SetSeasonDelimiter(SEASON_DELIMITER_TYPE delimiterType)
        {
            mSeasonDelimiter = delimiterType;
        }

        /// <summary>
        /// The two Prev setters fill mPrevSeasonData, and the other three fill mSeasonData. All of
        /// them must run before Play, because the scene is chosen while Play queues the steps, not
        /// when the steps run.
        /// </summary>
        public static void SetPrevTeamData(RecvPrevGetTeamInfoNotify param)
        {
            mPrevSeasonData.SetTeamData(param.team_data);
        }

        public static void SetPrevSeasonRankingData(RecvPrevSeasonRankingNotify param)
        {
            mPrevSeasonData.SetSeasonRankingData(param.season_ranking_data);
        }

        public static void SetTeamData(RecvGetTeamInfoNotify param)
        {
            mSeasonData.SetTeamData(param.team_data);
        }

        public static void SetTeamResultData(RecvNewGetTeamResultInfoNotify param)
        {
            mSeasonData.SetTeamResultData(param.team_result_data);
        }

        public static void SetSeasonRankingData(RecvGetCsJsResultDataNotify param)
        {
            mSeasonData.SetSeasonRankingData(param.season_ranking_data);
        }

        /// <summary>
        /// If the segment has already played, the callback runs at once and no scene is queued.
        /// Otherwise the opening scene is queued first and the season scene second, so the opening
        /// always plays before it.
        /// </summary>
        public static void Play(Action onCompleted = null)
        {
            if( mIsPlay )
            {
                onCompleted.Call();
                return;
            }

            mIsPlay = true;

            AddStartAdventure();
            AddSeasonAdventure();

            // Completion handler for the whole queue. It closes the adventure scene, switches back
            // to the common BGM and then notifies the caller.
            mAdventureTask.Play(() =>
            {
                AdventureScene.PlayEnd();
                SoundManager.PlayBgm(BGM_TYPE.COMMON);
                onCompleted.Call();
            });
        }


        static void AddStartAdventure()
        {
            mAdventureTask.Add((OnEnded) =>
            {
                AdventureScene.PlayToStop("RoyalTvStart", OnEnded);
            });
        }

        static void AddMatchingAdventure()
        {
            if( IsSeasonOff )
            {
                return;
            }

            mAdventureTask.Add((OnEnded) =>
            {
                AdventureScene.PlayToStop("RoyalTvMatching", OnEnded);
            });
        }

        /// <summary>
        /// Chooses at most one scene family by delimiter. MONTH_3_4 and SEASON_OFF look back at the
        /// previous season, and MONTH_5 through MONTH_10 use the current pennant rank.
        /// CLIMAX_SERIES shows the pennant result, and JAPAN_SERIES shows the climax series
        /// outcome. NONE or any other value adds nothing, so only the opening scene plays.
        /// </summary>
        static void AddSeasonAdventure()
        {
            switch( mSeasonDelimiter )
            {
                case SEASON_DELIMITER_TYPE.MONTH_3_4:
                case SEASON_DELIMITER_TYPE.SEASON_OFF:
                    AddPrevSeasonAdventure();
                    break;
                case SEASON_DELIMITER_TYPE.MONTH_5:
                case SEASON_DELIMITER_TYPE.MONTH_6:
                case SEASON_DELIMITER_TYPE.MONTH_7:
                case SEASON_DELIMITER_TYPE.MONTH_8:
                case SEASON_DELIMITER_TYPE.MONTH_9:
                case SEASON_DELIMITER_TYPE.MONTH_10:
                    AddPennantAdventure();
                    break;
                case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
                    AddPennantResultAdventure();
                    break;
                case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
                    AddClimaxSeriesAdventure();
                    break;
            }
        }

        /// <summary>
        /// Checks run from most to least specific, and the first match wins. A Japan Series victory
        /// also satisfies ExistJapanSeries, so moving the victory check lower would hide A-1-1.
        /// With no own team found, every check is false and A-4 is queued.
        /// </summary>
        static void AddPrevSeasonAdventure()
        {
            if( mPrevSeasonData.IsVictoryJapanSeries() )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvA-1-1", OnEnded);
                });
                return;
            }

            if( mPrevSeasonData.ExistJapanSeries() )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvA-1-2", OnEnded);
                });
                return;
            }

            if( mPrevSeasonData.ExistClimaxSeries() )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvA-2", OnEnded);
                });
                return;
            }

            if( mPrevSeasonData.ExistPennantInfo() )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvA-3", OnEnded);
                });
                return;
            }

            mAdventureTask.Add((OnEnded) =>
            {
                AdventureScene.PlayToStop("RoyalTvA-4", OnEnded);
            });
        }

        /// <summary>
        /// Rank 1 or less gives B-1, ranks 2 to 4 give B-2, and ranks 5 and 6 give B-3. For
        /// example, rank 3 fails the first test and matches the second, so B-2 is queued. A rank
        /// above 6 queues nothing. When no own team is found, GetPennantRank returns 6, which gives
        /// B-3.
        /// </summary>
        static void AddPennantAdventure()
        {
            var pennantRank = mSeasonData.GetPennantRank();
            if( pennantRank <= 1 )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvB-1", OnEnded);
                });
                return;
            }

            if( pennantRank <= 4 )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvB-2", OnEnded);
                });
                return;
            }

            if( pennantRank <= 6 )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvB-3", OnEnded);
                });
                return;
            }
        }

        /// <summary>
        /// Same ladder with different bands: rank 1 gives C-1, ranks 2 to 3 give C-2, ranks 4 to 6
        /// give C-3, and a rank above 6 queues nothing.
        /// </summary>
        static void AddPennantResultAdventure()
        {
            var pennantRank = mSeasonData.GetPennantRank();
            if( pennantRank <= 1 )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvC-1", OnEnded);
                });
                return;
            }

            if( pennantRank <= 3 )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvC-2", OnEnded);
                });
                return;
            }

            if( pennantRank <= 6 )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvC-3", OnEnded);
                });
                return;
            }
        }

        /// <summary>
        /// D-1 is queued when the final climax stage was won. D-2 is queued when the team reached
        /// the climax series (rank 3 or better) but did not win it. Otherwise D-3 is queued.
        /// </summary>
        static void AddClimaxSeriesAdventure()
        {
            if( mSeasonData.IsVictoryClimaxSeries() )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvD-1", OnEnded);
                });
                return;
            }

            if( mSeasonData.ExistClimaxSeries() )
            {
                mAdventureTask.Add((OnEnded) =>
                {
                    AdventureScene.PlayToStop("RoyalTvD-2", OnEnded);
                });
                return;
            }

            mAdventureTask.Add((OnEnded) =>
            {
                AdventureScene.PlayToStop("RoyalTvD-3", OnEnded);
            });
        }
        #endregion
    }
}
