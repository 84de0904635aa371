/*
 * Defines one read-only row of tutorial digest data: a season delimiter type, a top-or-bottom
 * flag, top and bottom indices and scores, schedule, match and score IDs, and related counts. All
 * of these are set once by the constructor and read through getter properties.
 */
using UnityEngine;
using System;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Unity serializes the private fields through SerializeField, while other code has only read
	/// access.
	/// </summary>
	[Serializable]
	public sealed class ClTutorialDigestMst
	{
		// シーズン区切りタイプ
		[SerializeField]
		private SEASON_DELIMITER_TYPE _seasonDelimiterType;

		// 対象のチームが上か下か
		[SerializeField]
		private int _isTop;

		// 計算済みスケジュールID
		[SerializeField]
		private int _scheduleId;

		// 回数
		[SerializeField]
		private int _matchNum;

		// 対戦相手
		[SerializeField]
		private int _opponentNum;

		// チームID
		[SerializeField]
		private int _teamId;

		// 表の攻撃の時のダイジェスト(※最後は必ず4
		[SerializeField]
		private int _topIdx;

		// 裏の攻撃の時のダイジェスト(※最後は必ず3
		[SerializeField]
		private int _bottomIdx;

		// 表の時のスコア
		[SerializeField]
		private int _topScore;

		// 裏の時のスコア
		[SerializeField]
		private int _bottomScore;

		// PKを争う
		[SerializeField]
		private int _teamPower;

		// マッチID
		[SerializeField]
		private int _matchId;

		// スコアID
		[SerializeField]
		private int _scoreId;

		/// <summary>
		/// Leaves all thirteen fields at their zero defaults.
		/// </summary>
		public ClTutorialDigestMst()
		{
		}

		/// <summary>
		/// Arguments come in the same order as the fields are declared, so callers filling a row
		/// from a column list must keep that order. IsTop is an int here, not a bool, and is stored
		/// unchanged.
		/// </summary>
		public ClTutorialDigestMst(SEASON_DELIMITER_TYPE season_delimiter_type, int is_top, int schedule_id, int match_num, int opponent_num, int team_id, int top_idx, int bottom_idx, int top_score, int bottom_score, int team_power, int match_id, int score_id)
		{
			_seasonDelimiterType = season_delimiter_type;
			_isTop = is_top;
			_scheduleId = schedule_id;
			_matchNum = match_num;
			_opponentNum = opponent_num;
			_teamId = team_id;
			_topIdx = top_idx;
			_bottomIdx = bottom_idx;
			_topScore = top_score;
			_bottomScore = bottom_score;
			_teamPower = team_power;
			_matchId = match_id;
			_scoreId = score_id;
		}

		// シーズン区切りタイプ
		public SEASON_DELIMITER_TYPE SeasonDelimiterType { get { return _seasonDelimiterType; } }

		// 対象のチームが上か下か
		public int IsTop { get { return _isTop; } }

		// 計算済みスケジュールID
		public int ScheduleId { get { return _scheduleId; } }

		// 回数
		public int MatchNum { get { return _matchNum; } }

		// 対戦相手
		public int OpponentNum { get { return _opponentNum; } }

		// チームID
		public int TeamId { get { return _teamId; } }

		// 表の攻撃の時のダイジェスト(※最後は必ず4
		public int TopIdx { get { return _topIdx; } }

		// 裏の攻撃の時のダイジェスト(※最後は必ず3
		public int BottomIdx { get { return _bottomIdx; } }

		// 表の時のスコア
		public int TopScore { get { return _topScore; } }

		// 裏の時のスコア
		public int BottomScore { get { return _bottomScore; } }

		// PKを争う
		public int TeamPower { get { return _teamPower; } }

		// マッチID
		public int MatchId { get { return _matchId; } }

		// スコアID
		public int ScoreId { get { return _scoreId; } }

		/// <summary>
		/// Log text comes from SelsatiaUtils.ToLogString applied to the whole row.
		/// </summary>
		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
}
