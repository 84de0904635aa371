/*
 * Holds one season's team list, team results and ranking data, and answers questions about the own
 * team's standing. SetTeamData must run first, with a list that contains the own team, because it
 * finds that team and splits the teams by league; until then every query returns false or the
 * bottom rank. The results setter and the ranking setter can run in any order. GetPennantRank
 * prefers results over the pennant ranking, and the series checks read the climax and Japan series
 * ranking lists.
 */
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;

using System.Linq;
using BYTE = System.Byte;

namespace Selsatia.Common.RoyalTvData
{
    public class SeasonData
    {
        /// <summary>
        /// Fallback rank returned whenever the own team or its entry is missing.
        /// </summary>
        private const int PENNANT_RANK_BOTTOM = 6;
        /// <summary>
        /// Value of num that marks the final climax stage entry.
        /// </summary>
        private const int CS_FINAL_STAGE_NUM = 2;

        private readonly List<NewTeamDataWithMst> mTeamDataList = new List<NewTeamDataWithMst>();
        private readonly List<NewTeamResultDataWithMst> mTeamResultDataList = new List<NewTeamResultDataWithMst>();

        private readonly List<NewTeamDataWithMst> mMyLeagueTeamDataList = new List<NewTeamDataWithMst>();
        private readonly List<NewTeamDataWithMst> mOtherLeagueTeamDataList = new List<NewTeamDataWithMst>();

        private readonly List<PennantSeasonRankingData> mPennantDataList = new List<PennantSeasonRankingData>();
        private readonly List<SeriesSeasonRankingData> mClimaxSeriesDataList = new List<SeriesSeasonRankingData>();
        private readonly List<SeriesSeasonRankingData> mJapanSeriesDataList = new List<SeriesSeasonRankingData>();

        public List<NewTeamDataWithMst> TeamDataList { get { return mTeamDataList; } }
        public List<NewTeamDataWithMst> MyLeagueTeamDatList { get { return mMyLeagueTeamDataList; } }
        public List<NewTeamDataWithMst> OtherLeagueTeamDatList { get { return mOtherLeagueTeamDataList; } }

        public void Init()
        {
            mTeamDataList.Clear();
            mTeamResultDataList.Clear();

            mMyLeagueTeamDataList.Clear();
            mOtherLeagueTeamDataList.Clear();

            mPennantDataList.Clear();
            mClimaxSeriesDataList.Clear();
            mJapanSeriesDataList.Clear();
        }

        /// <summary>
        /// The own team is the one whose PlatformId matches the configured platform, or a user team
        /// whose UserId equals the player's. Without a match, the league split is skipped and
        /// mMyTeamData stays null.
        /// </summary>
        public void SetTeamData(NewTeamData[] teamDatas)
        {
            mTeamDataList.Set(teamDatas.Select(c => new NewTeamDataWithMst(c)));

            var platformId = ConfigManager.Instance.PlarformID;
            mMyTeamData = mTeamDataList.Find(c => ((c.PlatformId == platformId) || ((MngPlayerInfo.UserID == c.UserId) && c.IsUser)));
            if( mMyTeamData == null )
            {
                return;
            }

            mMyLeagueTeamDataList.Set(mTeamDataList.Where(c => c.LeagueType == mMyTeamData.LeagueType));
            mOtherLeagueTeamDataList.Set(mTeamDataList.Where(c => c.LeagueType != mMyTeamData.LeagueType));
        }

        public void SetTeamResultData(NewTeamResultData[] teamResultDatas)
        {
            mTeamResultDataList.Set(teamResultDatas.Select(c => new NewTeamResultDataWithMst(c)));
        }

        public void SetSeasonRankingData(SeasonRankingData seasonRankingData)
        {
            mPennantDataList.Set(seasonRankingData.league);
            mClimaxSeriesDataList.Set(seasonRankingData.climax_series);
            mJapanSeriesDataList.Set(seasonRankingData.japan_series);
        }

        /// <summary>
        /// Own team found by SetTeamData. Each query checks it for null, either directly or through
        /// another query, before reading its GroupIndex or LeagueType.
        /// </summary>
        NewTeamDataWithMst mMyTeamData;

        /// <summary>
        /// 見栄え用のペナント情報が存在する？
        /// </summary>
        public bool ExistPennantInfo()
        {
            if( mMyTeamData == null )
            {
                return false;
            }

            // True when either ranking data or result data has arrived, whether or not the own
            // team appears in them.
            return (mPennantDataList.Count > 0) || (mTeamResultDataList.Count > 0);
        }

        /// <summary>
        /// CSに参加できる？
        /// </summary>
        public bool ExistClimaxSeries()
        {
            if( mMyTeamData == null )
            {
                return false;
            }

            // Reaching the climax series means a pennant rank of 3 or better. With no rank data,
            // the bottom rank 6 makes this false.
            return (GetPennantRank() <= 3);
        }

        /// <summary>
        /// 日本シリーズを戦えた？
        /// </summary>
        public bool ExistJapanSeries()
        {
            if( mMyTeamData == null )
            {
                return false;
            }

            var myGroupIdx = mMyTeamData.GroupIndex;
            // Each Japan Series entry names its two teams by top_idx and bot_idx. The own team
            // took part if its group index matches either side.
            return mJapanSeriesDataList.Any(c => myGroupIdx.ContainsAny((BYTE)c.top_idx, (BYTE)c.bot_idx));
        }

        /// <summary>Climax勝利？敗北？</summary>
        public bool IsVictoryClimaxSeries()
        {
            if( !ExistClimaxSeries() )
            {
                return false;
            }

            var leagueType = (int)mMyTeamData.LeagueType;
            // Only the final stage of the own league is judged. A missing entry, or one the own
            // team is not in, counts as not won.
            var finalClimaxSeriesData = mClimaxSeriesDataList.Find(c => ((c.num == CS_FINAL_STAGE_NUM) && (leagueType == c.league_type)));
            if( finalClimaxSeriesData == null )
            {
                return false;
            }

            var myGroupIdx = mMyTeamData.GroupIndex;
            if( !myGroupIdx.ContainsAny((BYTE)finalClimaxSeriesData.top_idx, (BYTE)finalClimaxSeriesData.bot_idx) )
            {
                return false;
            }

            var isTop = ((BYTE)finalClimaxSeriesData.top_idx == mMyTeamData.GroupIndex);
            var winCount = 0;
            var loseCount = 0;

            // A game counts as a win only when the own score is strictly higher, so ties count as
            // losses. For example, games 3-1, 2-2, 4-5 and 6-0 give 2 wins and 2 losses, and 2 > 2
            // is false, so the series is not won.
            finalClimaxSeriesData.series_season_match_data.ForEach(gameData =>
            {
                var topScore = (int)gameData.top_score;
                var bottomScore = (int)gameData.bot_score;
                var myScore = isTop ? topScore : bottomScore;
                var opponentScore = isTop ? bottomScore : topScore;
                var isWin = myScore > opponentScore;
                winCount = isWin ? (winCount + 1) : winCount;
                loseCount = isWin ? loseCount : (loseCount + 1);
            });
            return winCount > loseCount;
        }

        /// <summary>日本シリーズ勝利？敗北？</summary>
        public bool IsVictoryJapanSeries()
        {
            if( !ExistJapanSeries() )
            {
                return false;
            }

            // Reads the first Japan Series entry and tallies it the same way as the climax final.
            // This runs after ExistJapanSeries has found the own team in some entry.
            var seriesData = mJapanSeriesDataList.FirstOrDefault();

            var isTop = ((BYTE)seriesData.top_idx == mMyTeamData.GroupIndex);
            var winCount = 0;
            var loseCount = 0;

            seriesData.series_season_match_data.ForEach(gameData =>
            {
                var topScore = (int)gameData.top_score;
                var bottomScore = (int)gameData.bot_score;
                var myScore = isTop ? topScore : bottomScore;
                var opponentScore = isTop ? bottomScore : topScore;
                var isWin = myScore > opponentScore;
                winCount = isWin ? (winCount + 1) : winCount;
                loseCount = isWin ? loseCount : (loseCount + 1);
            });

            return winCount > loseCount;
        }

        /// <summary>
        /// 自身のペナント順位
        /// </summary>
        public int GetPennantRank()
        {
            if( mMyTeamData == null )
            {
                return PENNANT_RANK_BOTTOM;
            }

            // Team result data, when any has arrived, takes priority over the pennant ranking
            // list. For example, with no results and a pennant entry for the own group at rank 2,
            // the result is 2. A list with no entry for the own team gives 6.
            if( mTeamResultDataList.Count > 0 )
            {
                var teamResultData = mTeamResultDataList.FirstOrDefault(c => (c.GroupIndex == mMyTeamData.GroupIndex));
                return teamResultData == null ? PENNANT_RANK_BOTTOM : teamResultData.Rank;
            }

            var pennantData = mPennantDataList.FirstOrDefault(c => (c.idx == mMyTeamData.GroupIndex));
            return pennantData == null ? PENNANT_RANK_BOTTOM : (int)pennantData.rank;
        }

        /// <summary>
        /// 前マンスのペナント順位
        /// </summary>
        public int GetPrevPennantRank()
        {
            if( mMyTeamData == null )
            {
                return PENNANT_RANK_BOTTOM;
            }

            // Unlike GetPennantRank, this reads only the pennant ranking list and ignores team
            // result data.
            var pennantData = mPennantDataList.FirstOrDefault(c => (c.idx == mMyTeamData.GroupIndex));
            return pennantData == null ? PENNANT_RANK_BOTTOM : (int)pennantData.rank;
        }
    }
}
