/*
 * Describes one serializable, read-only record of nine values keyed by a season delimiter and a
 * tutorial ID. The constructor sets every field once, and the get-only properties expose them. The
 * seven counts and rates are unsigned integers, so none can be negative. ToString formats the
 * record through SelsatiaUtils.ToLogString for logging.
 */
using System;
using SydeRel;
using Selsatia.Common;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// Unity serializes the private [SerializeField] fields, while code outside the class can only
	/// read them.
	/// </summary>
	[Serializable]
	public sealed class ClTutorialGameResultEvaluationMst
	{
		[SerializeField] private SEASON_DELIMITER_TYPE _seasonDelimiterType;
		[SerializeField] private TUTORIAL_ID _tutorialId;
		[SerializeField] private uint _battingRate;
		[SerializeField] private uint _hrNum;
		[SerializeField] private uint _scoreNum;
		[SerializeField] private uint _defenseRate;
		[SerializeField] private uint _winNum;
		[SerializeField] private uint _holdNum;
		[SerializeField] private uint _saveNum;
		/// <summary>
		/// Leaves all fields at their defaults, including the zero value of both enums.
		/// </summary>
		public ClTutorialGameResultEvaluationMst() { }
		/// <summary>
		/// Parameters follow the same order as the fields and properties.
		/// </summary>
		public ClTutorialGameResultEvaluationMst(SEASON_DELIMITER_TYPE season_delimiter_type, TUTORIAL_ID tutorial_id, uint batting_rate, uint hr_num, uint score_num, uint defense_rate, uint win_num, uint hold_num, uint save_num)
		{
			_seasonDelimiterType = season_delimiter_type;
			_tutorialId = tutorial_id;
			_battingRate = batting_rate;
			_hrNum = hr_num;
			_scoreNum = score_num;
			_defenseRate = defense_rate;
			_winNum = win_num;
			_holdNum = hold_num;
			_saveNum = save_num;
		}
		/// <summary>
		/// シーズン毎に切り分けるためのもの
		/// </summary>
		public SEASON_DELIMITER_TYPE SeasonDelimiterType { get { return _seasonDelimiterType; } }
		/// <summary>
		/// チュートリアルID
		/// </summary>
		public TUTORIAL_ID TutorialId { get { return _tutorialId; } }
		/// <summary>
		/// 4番打者打率
		/// </summary>
		public uint BattingRate { get { return _battingRate; } }
		/// <summary>
		/// 4番打者HR数
		/// </summary>
		public uint HrNum { get { return _hrNum; } }
		/// <summary>
		/// 4番打者打点数
		/// </summary>
		public uint ScoreNum { get { return _scoreNum; } }
		/// <summary>
		/// チーム防御率
		/// </summary>
		public uint DefenseRate { get { return _defenseRate; } }
		/// <summary>
		/// 勝利数
		/// </summary>
		public uint WinNum { get { return _winNum; } }
		/// <summary>
		/// ホールド数
		/// </summary>
		public uint HoldNum { get { return _holdNum; } }
		/// <summary>
		/// セーブ数
		/// </summary>
		public uint SaveNum { get { return _saveNum; } }
		public override string ToString() { return SelsatiaUtils.ToLogString(this); }
	}
}
