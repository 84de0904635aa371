/*
 * Holds the result of one match against one opponent in a given month as plain fields. One
 * constructor copies these fields from an opponent entry and one of its match entries. The other
 * derives them from series-season ranking and match data and takes as the opponent the group index
 * that is not the player's own.
 */
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Common.Users
{
	public struct OpponentOneMatchData
	{
		public SEASON_DELIMITER_TYPE	mMonth;
		// 同じスケジュールがあり得る模様.
		public byte			mTeamIndex;
		public byte			mTeamId;

		public uint			mScheduleId;
		public byte			mMatchNum;
		public MATCH_RESULT mMatchResult;
		public ushort		mTopScore;
		public ushort		mBottomScore;

		public OpponentOneMatchData(OpponentInfoData info, OpponentMatchInfoData data)
		{
			this.mMonth = info.mMonth;
			this.mTeamIndex = info.mTeamIndex;
			this.mTeamId = info.mTeamId;
			this.mScheduleId = data.mScheduleId;
			this.mMatchNum = data.mMatchNum;
			this.mMatchResult = data.mMatchResult;
			this.mTopScore = data.mTopScore;
			this.mBottomScore = data.mBottomScore;
		}

		public OpponentOneMatchData(SEASON_DELIMITER_TYPE month, SeriesSeasonRankingDataWithMst rankingData, SeriesSeasonMatchDataWithMst matchData)
		{
			// 対象リーグの、プレイヤー自身ではない方が相手なので選出.
			byte teamIndex = (byte)rankingData.GroupIndexList.Find(c => c != MngPlayerInfo.Idx);
			// The opponent's team data is whichever of the top and bottom teams has the chosen
			// group index; when neither matches, the bottom team is used.
			NewTeamDataWithMst teamData = rankingData.TopTeamData.GroupIndex == teamIndex ? rankingData.TopTeamData : rankingData.BottomTeamData;
			this.mMonth = month;
			this.mTeamIndex = teamIndex;
			this.mTeamId = (byte)teamData.TeamId;
			this.mScheduleId = matchData.ScheduleId;
			// The match number is the 1-based position of matchData in the ranking's match list,
			// so the first match gives 1; when matchData is not in the list, IndexOf returns -1
			// and the number becomes 0.
			this.mMatchNum = (byte)(System.Array.IndexOf(rankingData.SeriesSeasonMatchDataList, matchData) + 1);
			// The result is read from the player's side: equal scores give a draw, otherwise the
			// higher own score is a win and the lower one a loss.
			this.mMatchResult = matchData.MyScore == matchData.OpponentScore ? MATCH_RESULT.DRAW : matchData.MyScore > matchData.OpponentScore ? MATCH_RESULT.WIN : MATCH_RESULT.LOSE;
			this.mTopScore = (ushort)matchData.TopScore;
			this.mBottomScore = (ushort)matchData.BottomScore;
		}
	}

}
