/*
 * Wraps raw schedule, score and team record data in helpers that read them from the own team's
 * point of view. RoundDataWithMst bundles one round with its month, opponent and timing values. At
 * construction it derives the own team's result through ScoreDataWithMst, which maps top and
 * bottom scores depending on whether the own team bats first. TeamMatchRecordDataWithMst turns
 * stored integer rates into fractions.
 */
using LordaNia;
using System;
using BYTE = System.Byte;
using INT16 = System.Int16;
using INT32 = System.Int32;
using UINT32 = System.UInt32;

namespace Selsatia.Common
{
    /// <summary>
    /// スケジュールから作ったデータ
    /// </summary>
    public sealed class RoundDataWithMst
    {
        public readonly NewRoundData mRoundData;
        public readonly MatchDataWithMst mMatchData;
        public readonly ScoreDataWithMst mScoreData;

        /// <summary>月Index</summary>
        public readonly INT32 mMonthIndex;

        /// <summary>試合チーム</summary>
        public readonly INT32 mMatchTeamIndex;

        /// <summary>試合回数</summary>
        public readonly INT32 mMatchCount;

        /// <summary>試合数</summary>
        public readonly INT32 mGameCount;

        /// <summary>自分のチームがTOP（先攻 / visitor）側かどうか</summary>
        public readonly bool mIsMyTeamTop;

        /// <summary>自動送りに使う現実時間</summary>
        public readonly DateTime mDateTime;

        /// <summary>自動送りに使う現実時間で試合後から日数が経過している</summary>
        public TimeSpan mTimeSpan;

        /// <summary>勝負 0:None / 1:VICTORY / 2:DEFEATS / 3:DRAW</summary>
        public readonly MATCH_RESULT mVictoryOrDefeats;

        /// <summary>スケジュールID</summary>
        public UINT32 ScheduleId { get { return (mScoreData != null) ? mScoreData.ScheduleId : 0; } }

        /// <summary>
        /// All fields are assigned before GetVictoryOrDefeats runs, because that method reads
        /// mScoreData and mIsMyTeamTop. The same isMyTeamTop flag is passed to ScoreDataWithMst, so
        /// both objects agree on which side is the own team.
        /// </summary>
        public RoundDataWithMst(NewRoundData roundData, NewMatchData matchData, NewScoreData scoreData,
            INT32 monthIndex, INT32 matchTeamIndex, INT32 matchCount, INT32 gameCount,
            bool isMyTeamTop, DateTime dateTime, TimeSpan timeSpan)
        {
            mRoundData = roundData;
            mMatchData = new MatchDataWithMst(matchData);
            mScoreData = new ScoreDataWithMst(scoreData, isMyTeamTop);
            mMonthIndex = monthIndex;
            mMatchTeamIndex = matchTeamIndex;
            mMatchCount = matchCount;
            mGameCount = gameCount;
            mIsMyTeamTop = isMyTeamTop;
            mDateTime = dateTime;
            mTimeSpan = timeSpan;

            mVictoryOrDefeats = GetVictoryOrDefeats();
        }

        /// <summary>勝敗</summary>
        MATCH_RESULT GetVictoryOrDefeats()
        {
            // A score of -1 on either side marks the result invalid and gives NONE before any
            // comparison is made.
            if ((mScoreData == null) || mScoreData.IsInvalid)
            {// 不正
                return MATCH_RESULT.NONE;
            }

            // The own side is top when mIsMyTeamTop is set. For example, top 5 and bottom 3 with
            // the own team on top gives WIN. The same score with the own team at the bottom falls
            // through to the LOSE check.
            if ((mIsMyTeamTop && mScoreData.IsWinTop) || (!mIsMyTeamTop && mScoreData.IsWinBottom))
            {// 勝利判定
                return MATCH_RESULT.WIN;
            }

            if ((mIsMyTeamTop && mScoreData.IsWinBottom) || (!mIsMyTeamTop && mScoreData.IsWinTop))
            {// 敗北判定
                return MATCH_RESULT.LOSE;
            }

            // Reached only when both scores are valid and equal, such as 2 to 2.
            return MATCH_RESULT.DRAW;// 引き分け
        }
    }

    /// <summary>スコアデータ補助</summary>
    public sealed class ScoreDataWithMst
    {
        /// <summary>
        /// Raw server score record. Every property below reads through it, so it must not be null.
        /// </summary>
        readonly NewScoreData mData;

        /// <summary>マイチームがTOP（先攻 / visitor）かどうか</summary>
        public bool TopIsMy { get; private set; }

        /// <summary>スケジュールID</summary>
        public UINT32 ScheduleId { get { return mData.schedule_id; } }

        /// <summary>TOPのスコア</summary>
        public INT32 TopScore { get { return mData.top_score; } }

        /// <summary>BOTTOMのスコア</summary>
        public INT32 BottomScore { get { return mData.bottom_score; } }

        /// <summary>マイチームスコア</summary>
        public INT32 MyScore { get { return TopIsMy ? TopScore : BottomScore; } }

        /// <summary>相手チームスコア</summary>
        public INT32 OpponentScore { get { return TopIsMy ? BottomScore : TopScore; } }

        /// <summary>スコアは正常か？</summary>
        public bool IsValid { get { return (TopScore != -1) && (BottomScore != -1); } }

        /// <summary>スコアは不正か？</summary>
        public bool IsInvalid { get { return !IsValid; } }

        /// <summary>Topチームが勝利か</summary>
        public bool IsWinTop { get { return TopScore > BottomScore; } }

        /// <summary>Bottomチームが勝利か</summary>
        public bool IsWinBottom { get { return TopScore < BottomScore; } }

        /// <summary>
        /// topIsMy decides how MyScore and OpponentScore map onto TopScore and BottomScore. The win
        /// flags themselves stay side-based.
        /// </summary>
        public ScoreDataWithMst(NewScoreData data, bool topIsMy)
        {
            mData = data;
            TopIsMy = topIsMy;
        }
    }

    /// <summary>チームの対戦成績補助</summary>
    public sealed class TeamMatchRecordDataWithMst
    {
        /// <summary>
        /// Rates are stored as integers scaled by 1000. HitRate and DefenseRate divide by 1000f, so
        /// a stored 285 reads as 0.285.
        /// </summary>
        readonly TeamMatchRecordData mData;

        /// <summary>
        /// 対戦結果日タイプ
        /// </summary>
        public SEASON_DELIMITER_TYPE DelimiterType { get { return (SEASON_DELIMITER_TYPE)mData.delimiter_type; } }

        /// <summary>打率</summary>
        public float HitRate { get { return mData.batting_rate / 1000f; } }

        /// <summary>失点率</summary>
        public float DefenseRate { get { return mData.defense_rate / 1000f; } }

        public TeamMatchRecordDataWithMst(TeamMatchRecordData data)
        {
            mData = data;
        }
    }
}
