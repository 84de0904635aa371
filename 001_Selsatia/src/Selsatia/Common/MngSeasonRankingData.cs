/*
 * Keeps the current season standings in four static lists (league, inter-league, climax series and
 * Japan series) and rebuilds them from server payloads. RegisterNotify hooks two protocol
 * notifications. Their handlers either clear every list, when MngGroupInfo reports no matching, or
 * pass season_ranking_data to UpdateSeasonRankingData, which wraps each raw record. The wrapper
 * classes look up team data in MngGroupInfo and compare indexes with MngPlayerInfo.Idx while being
 * built, so win counts, scores and the player's side are fixed then. RegisterSeasonEvent ties
 * Clear to the season switch, and the extension methods find series records by league or stage.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
    /// シーズンランキングデータの管理
    /// </summary>
    public static class MngSeasonRankingData
    {
        /// <summary>
        /// 通知登録済み判定
        /// </summary>
        static bool mIsRegisterEvent = false;

        /// <summary>
        /// シーズンイベント登録済み判定
        /// </summary>
        static bool mIsRegisterSeasonEvent = false;

        /// <summary>
        /// リーグのリスト
        /// </summary>
        static readonly List<PennantSeasonRankingDataWithMst> mLeagueList = new List<PennantSeasonRankingDataWithMst>();

        /// <summary>
        /// リーグのリストを取得する
        /// </summary>
        public static IList<PennantSeasonRankingDataWithMst> LeagueList { get { return mLeagueList; } }

        /// <summary>
        /// 交流戦のリスト
        /// </summary>
        static readonly List<PennantSeasonRankingDataWithMst> mInterLeagueList = new List<PennantSeasonRankingDataWithMst>();

        /// <summary>
        /// 交流戦のリストを取得する
        /// </summary>
        public static IList<PennantSeasonRankingDataWithMst> InterLeagueList { get { return mInterLeagueList; } }

        /// <summary>
        /// クライマックスシリーズのリスト
        /// </summary>
        static readonly List<SeriesSeasonRankingDataWithMst> mClimaxSeriesList = new List<SeriesSeasonRankingDataWithMst>();

        /// <summary>
        /// クライマックスシリーズのリストを取得する
        /// </summary>
        public static IList<SeriesSeasonRankingDataWithMst> ClimaxSeriesList { get { return mClimaxSeriesList; } }

        /// <summary>
        /// 日本シリーズのリスト
        /// </summary>
        static readonly List<SeriesSeasonRankingDataWithMst> mJapanSeriesList = new List<SeriesSeasonRankingDataWithMst>();

        /// <summary>
        /// 日本シリーズのリストを取得する
        /// </summary>
        public static IList<SeriesSeasonRankingDataWithMst> JapanSeriesList { get { return mJapanSeriesList; } }

        /// <summary>
        /// 日本シリーズのデータを取得する
        /// </summary>
        public static SeriesSeasonRankingDataWithMst JapanSeriesData { get { return mJapanSeriesList.ElementAtOrDefault(0); } }

        /// <summary>
        /// 初期化
        /// </summary>
        public static void Init()
        {
            // Only the season-event flag is reset here. mIsRegisterEvent stays set, so the
            // protocol handlers from RegisterNotify are attached at most once for the life of the
            // process, while RegisterSeasonEvent will subscribe Clear again after Init.
            mIsRegisterSeasonEvent = false;

            // After this, all four lists are empty and JapanSeriesData returns null until the next
            // notification fills them.
            Clear();
        }

        /// <summary>
        /// クリア
        /// </summary>
        static void Clear()
        {
            // The public properties hand out these same list instances, so a caller holding one
            // sees it emptied here.
            mLeagueList.Clear();
            mInterLeagueList.Clear();
            mClimaxSeriesList.Clear();
            mJapanSeriesList.Clear();
        }

        /// <summary>
        /// 通知を登録する
        /// </summary>
        public static void RegisterNotify()
        {
            // Repeat calls return at once, so each handler is added only once; without the guard
            // every call would add another subscription and each notification would rebuild the
            // lists several times.
            if (mIsRegisterEvent)
            {
                return;
            }

            mIsRegisterEvent = true;

            // Both notifications carry a season_ranking_data of the same type and go through the
            // same update path, so whichever arrives last decides the lists.
            Protocol.Recv_season_ranking_notify_completed += OnRecvSeasonRankingNotify;
            Protocol.Recv_get_cs_js_result_data_notify_completed += OnRecvGetCsJsResultDataNotify;
        }

        /// <summary>
        /// シーズンイベントを登録する
        /// </summary>
        public static void RegisterSeasonEvent()
        {
            if (mIsRegisterSeasonEvent)
            {
                return;
            }

            mIsRegisterSeasonEvent = true;
            
            // Clear is subscribed directly, so a season switch empties all four lists while both
            // flags stay as they are.
            MngSeasonTimer.mSeasonSwitch += Clear;
        }

        /// <summary>
        /// CS/JSの結果データの通知受信時処理
        /// </summary>
        /// <param name="param">パラメータ</param>
        static void OnRecvGetCsJsResultDataNotify(LordaNia.RecvGetCsJsResultDataNotify param)
        {
            // マッチングしていなければクリアして更新しない
            if (MngGroupInfo.IsNotMatching)
            {
                // An unmatched player gets empty lists instead of the payload, so
                // IsClimaxSeriesEntry and IsJapanSeriesEntry return false for them.
                Clear();
                return;
            }

            UpdateSeasonRankingData(param.season_ranking_data);
        }

        /// <summary>
        /// シーズンランキングの通知受信時処理
        /// </summary>
        /// <param name="param">パラメータ</param>
        static void OnRecvSeasonRankingNotify(LordaNia.RecvSeasonRankingNotify param)
        {
            // マッチングしていなければクリアして更新しない
            if (MngGroupInfo.IsNotMatching)
            {
                // Same rule as the CS/JS handler: the payload is dropped and any earlier standings
                // are removed.
                Clear();
                return;
            }

            UpdateSeasonRankingData(param.season_ranking_data);
        }

        /// <summary>
        /// シーズンランキングデータの更新
        /// </summary>
        /// <param name="data">シーズンランキングデータ</param>
        static void UpdateSeasonRankingData(LordaNia.SeasonRankingData data)
        {
            // Each list gets a fully built array, so every wrapper, with its team lookups and
            // derived counts, is computed before Set is called; the four lists are updated one
            // after another in this order.
            mLeagueList.Set(
                data.league
                    .Select(c => new PennantSeasonRankingDataWithMst(c))
                    .ToArray());

            mInterLeagueList.Set(
                data.inter_league
                    .Select(c => new PennantSeasonRankingDataWithMst(c))
                    .ToArray());

            // Series records go through SeriesSeasonRankingDataWithMst, whose constructor also
            // wraps every match and tallies the wins per side and per league.
            mClimaxSeriesList.Set(
                data.climax_series
                    .Select(c => new SeriesSeasonRankingDataWithMst(c))
                    .ToArray());

            mJapanSeriesList.Set(
                data.japan_series
                    .Select(c => new SeriesSeasonRankingDataWithMst(c))
                    .ToArray());
        }

        /// <summary>
        /// ダミーをセットする
        /// </summary>
        public static void SetDummy()
        {
            // Runs the normal update path with a default-constructed payload, so the lists hold
            // whatever that default object contains rather than being cleared directly.
            UpdateSeasonRankingData(new LordaNia.SeasonRankingData());
        }

        /// <summary>
        /// クライマックスシリーズに出場しているか
        /// </summary>
        /// <returns>true : クライマックスシリーズに出場しているか、false : クライマックスシリーズに出場していない</returns>
        public static bool IsClimaxSeriesEntry()
        {
            // True when any climax series record has the player's index as its top or bottom team,
            // the two indexes held in GroupIndexList. Example: records (top 3, bottom 5) and (2,
            // 4) with player index 5 give true; an empty list gives false.
            return ClimaxSeriesList.Any(seriesSeasonRankingData => seriesSeasonRankingData.GroupIndexList.Any(idx => idx == MngPlayerInfo.Idx));
        }

        /// <summary>
        /// 日本シリーズに出場しているか
        /// </summary>
        /// <returns>true : 日本シリーズに出場しているか、false : 日本シリーズに出場していない</returns>
        public static bool IsJapanSeriesEntry()
        {
            // Same test over the Japan series records; with no record, as after Clear, it returns
            // false.
            return JapanSeriesList.Any(seriesSeasonRankingData => seriesSeasonRankingData.GroupIndexList.Any(idx => idx == MngPlayerInfo.Idx));
        }
    }

    /// <summary>
    /// シーズンペナントの対戦データ
    /// </summary>
    public sealed class PennantSeasonMatchDataWithMst
    {
        readonly LordaNia.PennantSeasonMatchData mData;
        readonly NewTeamDataWithMst mEnemyData;

        public PennantSeasonMatchDataWithMst(LordaNia.PennantSeasonMatchData data)
        {
            mData = data;
            // The opponent is looked up once here, so EnemyData reflects MngGroupInfo as it stood
            // when this wrapper was built.
            mEnemyData = MngGroupInfo.FindAtGroupIndexOrDefault(data.enemy_idx);
        }

        /// <summary>
        /// 対戦相手のグループインデックス
        /// </summary>
        public uint EnemyGroupIndex { get { return mData.enemy_idx; } }

        /// <summary>
        /// 対戦相手のデータを取得する
        /// </summary>
        public NewTeamDataWithMst EnemyData { get { return mEnemyData; } }

        /// <summary>
        /// 交流戦か
        /// </summary>
        public bool IsInterLeague { get { return mData.is_inter_league == 1; } }

        /// <summary>
        /// 勝利数
        /// </summary>
        public int WinNum { get { return (int)mData.win_num; } }

        /// <summary>
        /// 敗北数
        /// </summary>
        public int LoseNum { get { return (int)mData.lose_num; } }
        
        /// <summary>
        /// 引き分け数
        /// </summary>
        public int DrawNum { get { return (int)mData.draw_num; } }

        /// <summary>
        /// 試合結果のテキストを取得する
        /// </summary>
        public string ResultText { get { return GetResultText(); } }

        /// <summary>
        /// 試合結果のテキストを取得する
        /// </summary>
        /// <returns>試合結果のテキスト</returns>
        string GetResultText()
        {
            // All three counts at zero means no games against this opponent yet, shown as a single
            // dash.
            if (WinNum == 0 && LoseNum == 0 && DrawNum == 0)
            {
                return "-";
            }

            // Without draws the text is wins-losses: 3 wins and 2 losses give "3-2".
            if (DrawNum == 0)
            {
                return WinNum + "-" + LoseNum;
            }

            // Draws go on a second line in parentheses: 3 wins, 2 losses and 1 draw give "3-2", a
            // line break, then "(1)".
            return WinNum + "-" + LoseNum + "\n(" + DrawNum + ")";
        }
    }

    /// <summary>
    /// シーズンペナントのランキングデータ
    /// </summary>
    public sealed class PennantSeasonRankingDataWithMst
    {
        readonly LordaNia.PennantSeasonRankingData mData;
        readonly NewTeamDataWithMst mTeamData;
        readonly PennantSeasonMatchDataWithMst[] mPennantSeasonMatchList;

        public PennantSeasonRankingDataWithMst(LordaNia.PennantSeasonRankingData data)
        {
            mData = data;
            // The team is looked up once from this record's own index, and every raw match is
            // wrapped here, each resolving its opponent the same way.
            mTeamData = MngGroupInfo.FindAtGroupIndexOrDefault(data.idx);
            mPennantSeasonMatchList = data.pennant_season_match_data
                .Select(c => new PennantSeasonMatchDataWithMst(c))
                .ToArray();
        }

        /// <summary>
        /// グループインデックス
        /// </summary>
        public uint GroupIndex { get { return mData.idx; } }

        /// <summary>
        /// 順位
        /// </summary>
        public uint Rank { get { return mData.rank; } }

        /// <summary>
        /// チームのデータを取得する
        /// </summary>
        public NewTeamDataWithMst TeamData { get { return mTeamData; } }

        /// <summary>
        /// ペナントの対戦データのリストを取得する
        /// </summary>
        public PennantSeasonMatchDataWithMst[] PennantSeasonMatchList { get { return mPennantSeasonMatchList; } }

        /// <summary>
        /// テキストリスト
        /// </summary>
        readonly List<string> mTextList = new List<string>();

        /// <summary>
        /// テキストリストを取得する
        /// </summary>
        public List<string> TextList { get { return mTextList; } }

        /// <summary>
        /// 自分のチームかを判定する
        /// </summary>
        public bool IsMyTeam { get { return GroupIndex == MngPlayerInfo.Idx; } }

        /// <summary>
        /// テキストリストを更新する
        /// </summary>
        /// <param name="groupIndexList">グループインデックスのリスト</param>
        public void UpdateTextList(uint[] groupIndexList)
        {
            // The list is rebuilt from scratch on each call, one entry per index in groupIndexList
            // and in that order.
            mTextList.Clear();

            foreach (var groupIndex in groupIndexList)
            {
                var data = mPennantSeasonMatchList.Find(c => c.EnemyGroupIndex == groupIndex);

                // The team's own slot and any opponent without a match record both show the
                // Common_None text. Example: own index 2, list {1, 2, 3}, one record against 1
                // with 3 wins and 2 losses: "3-2", then two Common_None entries.
                if (data == null || groupIndex == GroupIndex)
                {
                    mTextList.Add(SYSTEM_TEXT_ID.Common_None.ToText());
                }
                else
                {
                    mTextList.Add(data.ResultText);
                }
            }
        }
    }

    /// <summary>
    /// シーズンCS/JSの対戦データ
    /// </summary>
    public sealed class SeriesSeasonMatchDataWithMst
    {
        readonly LordaNia.SeriesSeasonMatchData mData;

        public SeriesSeasonMatchDataWithMst(
            LordaNia.SeriesSeasonMatchData data,
            NewTeamDataWithMst topTeamData,
            NewTeamDataWithMst bottomTeamData,
            NewTeamDataWithMst centralTeamData,
            NewTeamDataWithMst pacificTeamData,
            bool centralIsTop,
            bool isFirstStage
            )
        {
            // mData must be set first because TopScore and BottomScore read it, and TopTeamData
            // must be set before TopGroupIndex is read below; moving these assignments later would
            // read unset fields.
            mData = data;
            TopTeamData = topTeamData;
            BottomTeamData = bottomTeamData;
            TeamList = new[] { topTeamData, bottomTeamData };
            CentralTeamData = centralTeamData;
            PacificTeamData = pacificTeamData;
            // centralIsTop decides which side's score counts for which league: with it true, top 4
            // and bottom 2 give CentralScore 4 and PacificScore 2; with it false the two are
            // swapped.
            CentralScore = centralIsTop ? TopScore : BottomScore;
            PacificScore = centralIsTop ? BottomScore : TopScore;
            // Both win flags are false on equal scores, so a tied game counts for neither side.
            IsWinTop = BottomScore < TopScore;
            IsWinBottom = TopScore < BottomScore;
            // When neither team has the player's index, TopIsMy is false and the bottom team is
            // taken as the player's, so MyTeamData, MyScore and the opponent values then describe
            // bottom versus top.
            TopIsMy = TopGroupIndex == MngPlayerInfo.Idx;
            MyTeamData = TopIsMy ? TopTeamData : BottomTeamData;
            OpponentTeamData = TopIsMy ? BottomTeamData : TopTeamData;
            MyScore = TopIsMy ? TopScore : BottomScore;
            OpponentScore = TopIsMy ? BottomScore : TopScore;
            IsFirstStage = isFirstStage;
        }

        /// <summary>
        /// スケジュールID
        /// </summary>
        public uint ScheduleId { get { return mData.schedule_id; } }

        /// <summary>
        /// 上のスコア
        /// </summary>
        public uint TopScore { get { return mData.top_score; } }

        /// <summary>
        /// 下のスコア
        /// </summary>
        public uint BottomScore { get { return mData.bot_score; } }

        /// <summary>
        /// 上のグループインデックス
        /// </summary>
        public uint TopGroupIndex { get { return TopTeamData.GroupIndex; } }

        /// <summary>
        /// 下のグループインデックス
        /// </summary>
        public uint BottomGroupIndex { get { return BottomTeamData.GroupIndex; } }
        
        /// <summary>
        /// 上のチームが自分かを取得する
        /// </summary>
        public bool TopIsMy { get; private set; }

        /// <summary>
        /// チーム情報のリストを取得する
        /// </summary>
        public NewTeamDataWithMst[] TeamList { get; private set; }

        /// <summary>
        /// 上のチームを取得する
        /// </summary>
        public NewTeamDataWithMst TopTeamData { get; private set; }

        /// <summary>
        /// 下のチームを取得する
        /// </summary>
        public NewTeamDataWithMst BottomTeamData { get; private set; }

        /// <summary>
        /// 自分のチームを取得する
        /// </summary>
        public NewTeamDataWithMst MyTeamData { get; private set; }

        /// <summary>
        /// 対戦相手のチームを取得する
        /// </summary>
        public NewTeamDataWithMst OpponentTeamData { get; private set; }

        /// <summary>
        /// 自分のスコアを取得する
        /// </summary>
        public uint MyScore { get; private set; }

        /// <summary>
        /// 対戦相手のスコアを取得する
        /// </summary>
        public uint OpponentScore { get; private set; }

        /// <summary>
        /// セ・リーグのスコアを取得する
        /// </summary>
        public uint CentralScore { get; private set; }

        /// <summary>
        /// パ・リーグのスコアを取得する
        /// </summary>
        public uint PacificScore { get; private set; }

        /// <summary>
        /// セ・リーグのチームを取得する
        /// </summary>
        public NewTeamDataWithMst CentralTeamData { get; private set; }

        /// <summary>
        /// パ・リーグのチームを取得する
        /// </summary>
        public NewTeamDataWithMst PacificTeamData { get; private set; }

        /// <summary>
        /// 上のチームが勝利したか
        /// </summary>
        public bool IsWinTop { get; private set; }

        /// <summary>
        /// 下のチームが勝利したか
        /// </summary>
        public bool IsWinBottom { get; private set; }

        /// <summary>
        /// 1stステージか
        /// </summary>
        public bool IsFirstStage { get; private set; }

        /// <summary>
        /// ダイジェストのカテゴリを取得する
        /// </summary>
        public DIGEST_IF_CATEGORY DigestIfCategory { get { return IsFirstStage ? DIGEST_IF_CATEGORY.FIRST : DIGEST_IF_CATEGORY.FINAL; } }
    }

    /// <summary>
    /// シーズンCS/JSのランキングデータ
    /// </summary>
    public sealed class SeriesSeasonRankingDataWithMst
    {
        readonly LordaNia.SeriesSeasonRankingData mData;
        readonly SeriesSeasonMatchDataWithMst[] mSeriesSeasonMatchDataList;
        readonly NewTeamDataWithMst mTopTeamData;
        readonly NewTeamDataWithMst mBottomTeamData;
        readonly NewTeamDataWithMst mCentralTeamData;
        readonly NewTeamDataWithMst mPacificTeamData;
        /// <summary>
        /// Chosen once in the constructor from the central and Pacific win counts.
        /// </summary>
        readonly NewTeamDataWithMst mVictoryTeamData;
        readonly NewTeamDataWithMst[] mTeamList;
        readonly int mCentralWinCount;
        readonly int mPacificWinCount;
        readonly uint[] mGroupIndexList;
        readonly bool mIsWinTop;

        public SeriesSeasonRankingDataWithMst(LordaNia.SeriesSeasonRankingData data)
        {
            // mData is assigned first because IsFirstStage, passed to every match wrapper below,
            // reads Num from it.
            mData = data;
            mTopTeamData = MngGroupInfo.FindAtGroupIndexOrDefault(data.top_idx);
            mBottomTeamData = MngGroupInfo.FindAtGroupIndexOrDefault(data.bot_idx);
            mTeamList = new[] { mTopTeamData, mBottomTeamData };
            // The league split depends on the top team alone: if it is CENTRAL the top team is the
            // central one, otherwise the bottom team is. When both teams share a league, each of
            // the two fields still gets one of them.
            var centralIsTop = mTopTeamData.LeagueType == LEAGUE_TYPE.CENTRAL;
            mCentralTeamData = centralIsTop ? mTopTeamData : mBottomTeamData;
            mPacificTeamData = centralIsTop ? mBottomTeamData : mTopTeamData;
            // Every match gets the same four team references and the same stage flag, so per-match
            // values such as MyScore and CentralScore are derived from this record's teams.
            mSeriesSeasonMatchDataList = data.series_season_match_data
                .Select(c => new SeriesSeasonMatchDataWithMst(c, mTopTeamData, mBottomTeamData, mCentralTeamData, mPacificTeamData, centralIsTop, IsFirstStage))
                .ToArray();
            // Tied games count for neither league nor side. Example with central on top and (top,
            // bottom) scores (3,1), (2,2), (0,4): CentralWinCount 1, PacificWinCount 1,
            // TopWinCount 1, BottomWinCount 1.
            mCentralWinCount = mSeriesSeasonMatchDataList.Count(c => c.PacificScore < c.CentralScore);
            mPacificWinCount = mSeriesSeasonMatchDataList.Count(c => c.CentralScore < c.PacificScore);
            TopWinCount = mSeriesSeasonMatchDataList.Count(c => c.TopScore > c.BottomScore);
            BottomWinCount = mSeriesSeasonMatchDataList.Count(c => c.TopScore < c.BottomScore);
            // Central wins only with strictly more wins. Equal counts, including no matches at
            // all, make the Pacific team VictoryTeamData; for example, 2 central wins against 2
            // Pacific wins pick the Pacific team.
            var centralWin = mPacificWinCount < mCentralWinCount;
            mVictoryTeamData = centralWin ? mCentralTeamData : mPacificTeamData;
            // Built from the raw indexes rather than from the looked-up teams; the entry checks in
            // MngSeasonRankingData test the player's index against it.
            mGroupIndexList = new[] { data.top_idx, data.bot_idx };
            // Same strict comparison as TopWinCount against BottomWinCount: 4 top wins to 3 gives
            // true, 3 to 3 gives false.
            mIsWinTop = mSeriesSeasonMatchDataList.Count(c => c.IsWinBottom) < mSeriesSeasonMatchDataList.Count(c => c.IsWinTop);
        }

        /// <summary>
        /// シーズンCS/JSの対戦データのリストを取得する
        /// </summary>
        public SeriesSeasonMatchDataWithMst[] SeriesSeasonMatchDataList { get { return mSeriesSeasonMatchDataList; } }

        /// <summary>
        /// 上のチームのデータを取得する
        /// </summary>
        public NewTeamDataWithMst TopTeamData { get { return mTopTeamData; } }

        /// <summary>
        /// 下のチームのデータを取得する
        /// </summary>
        public NewTeamDataWithMst BottomTeamData { get { return mBottomTeamData; } }

        /// <summary>
        /// セ・リーグのチームのデータを取得する
        /// </summary>
        public NewTeamDataWithMst CentralTeamData { get { return mCentralTeamData; } }

        /// <summary>
        /// パ・リーグのチームのデータを取得する
        /// </summary>
        public NewTeamDataWithMst PacificTeamData { get { return mPacificTeamData; } }

        /// <summary>
        /// 勝利したチームのデータを取得する
        /// </summary>
        public NewTeamDataWithMst VictoryTeamData { get { return mVictoryTeamData; } }

        /// <summary>
        /// チームのデータのリストを取得する
        /// </summary>
        public NewTeamDataWithMst[] TeamList { get { return mTeamList; } }

        /// <summary>
        /// セ・リーグが勝利した数を取得する
        /// </summary>
        public int CentralWinCount { get { return mCentralWinCount; } }

        /// <summary>
        /// パ・リーグが勝利した数を取得する
        /// </summary>
        public int PacificWinCount { get { return mPacificWinCount; } }

        /// <summary>
        /// 上のチームが勝利した数を取得する
        /// </summary>
        public int TopWinCount { get; private set; }

        /// <summary>
        /// 下のチームが勝利した数を取得する
        /// </summary>
        public int BottomWinCount { get; private set; }

        /// <summary>
        /// 進行状態
        /// </summary>
        public int Num { get { return (int)mData.num; } }

        /// <summary>
        /// リーグの種類を取得する
        /// </summary>
        public LEAGUE_TYPE LeagueType { get { return mData.getLeagueType(); } }

        /// <summary>
        /// セ・リーグのチームか
        /// </summary>
        public bool IsCentral { get { return LeagueType == LEAGUE_TYPE.CENTRAL; } }

        /// <summary>
        /// パ・リーグのチームか
        /// </summary>
        public bool IsPacific { get { return LeagueType == LEAGUE_TYPE.PACIFIC; } }

        /// <summary>
        /// 1stステージか
        /// </summary>
        public bool IsFirstStage { get { return Num == 1; } }

        /// <summary>
        /// FINALステージか
        /// </summary>
        public bool IsFinalStage { get { return Num == 2; } }

        /// <summary>
        /// グループインデックスのリストを取得する
        /// </summary>
        public uint[] GroupIndexList { get { return mGroupIndexList; } }

        /// <summary>
        /// 上のチームが勝利したか
        /// </summary>
        public bool IsWinTop { get { return mIsWinTop; } }

        /// <summary>
        /// ダイジェストのカテゴリを取得する
        /// </summary>
        public DIGEST_IF_CATEGORY DigestIfCategory { get { return IsFirstStage ? DIGEST_IF_CATEGORY.FIRST : DIGEST_IF_CATEGORY.FINAL; } }

        /// <summary>
        /// 勝利数を取得する
        /// </summary>
        /// <param name="groupIndex">グループインデックス</param>
        public int GetWinCount(int groupIndex)
        {
            // The int argument is compared with the uint GroupIndex, which C# does by widening
            // both to long, so a negative value matches no team.
            var team = mTeamList.Find(c => c.GroupIndex == groupIndex);
            // Casting both sides to object forces a reference comparison with the top team. Only
            // that exact object yields top wins; any other lookup result, including no match,
            // yields the bottom team's count.
            var isTop = ((object)mTopTeamData == (object)team);

            // These counts repeat TopWinCount and BottomWinCount: a win is a strict score lead,
            // and ties count for neither side.
            return isTop
                ? mSeriesSeasonMatchDataList.Count(c => c.TopScore > c.BottomScore)
                : mSeriesSeasonMatchDataList.Count(c => c.TopScore < c.BottomScore);
        }
    }

    /// <summary>
    /// シーズンランキングデータのリストの拡張クラス
    /// </summary>
    public static class SeriesSeasonRankingDataWithMstExtensions
    {
        /// <summary>
        /// 指定したリーグと一致するランキングデータのリストを取得する
        /// </summary>
        /// <param name="self">シーズンランキングデータのリスト</param>
        /// <param name="leagueType">リーグの種類</param>
        /// <returns>指定したリーグと一致するランキングデータのリスト</returns>
        public static SeriesSeasonRankingDataWithMst[] FindAllAtLeagueType(this IList<SeriesSeasonRankingDataWithMst> self, LEAGUE_TYPE leagueType)
        {
            // Filters on each record's LeagueType, which comes from the raw data's getLeagueType
            // and not from the team objects.
            return self.FindAll(c => c.LeagueType == leagueType);
        }

        /// <summary>
        /// 指定したCS/JSステージと一致するランキングデータを取得する
        /// </summary>
        /// <param name="self">シーズンランキングデータのリスト</param>
        /// <param name="csStageType">CS/JSステージの種類</param>
        /// <returns>指定したCS/JSステージと一致するランキングデータ</returns>
        public static SeriesSeasonRankingDataWithMst FindAtCsStageType(this IList<SeriesSeasonRankingDataWithMst> self, Selsatia.Scenes.Ranking.CsStageType csStageType)
        {
            // Each stage type maps to a league plus Num, which is 1 for the first stage and 2 for
            // the final stage; any other stage type returns null.
            switch (csStageType)
            {
                case Selsatia.Scenes.Ranking.CsStageType.CENTRAL_FIRST:
                    return self.Find(c => c.IsCentral && c.IsFirstStage);
                case Selsatia.Scenes.Ranking.CsStageType.CENTRAL_FINAL:
                    return self.Find(c => c.IsCentral && c.IsFinalStage);
                case Selsatia.Scenes.Ranking.CsStageType.PACIFIC_FIRST:
                    return self.Find(c => c.IsPacific && c.IsFirstStage);
                case Selsatia.Scenes.Ranking.CsStageType.PACIFIC_FINAL:
                    return self.Find(c => c.IsPacific && c.IsFinalStage);
                default:
                    return null;
            }
        }
    }
}
