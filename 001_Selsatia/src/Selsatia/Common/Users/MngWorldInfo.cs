/*
 * Static holder for the world's elapsed year, match count, matching serial number and season
 * status. SetInfo fills these from a NewWorldData and Init zeroes them. NowSeasonNum derives the
 * season count from Year and the group's matching year.
 */
using UnityEngine;
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Common.Users
{
	/// <summary>
	/// ワールド情報管理
	/// </summary>
	public static class MngWorldInfo
	{
		public static uint Year { get; private set; }							// ワールド経過年数
		public static ushort Match { get; private set; }						// ワールド経過試合数
		public static uint MatchingSerialNumber { get; private set; }			// マッチング番号
		public static SEASON_STATUS SeasonStatus { get; private set; }			// シーズンステータス
		
		public static ushort PrevMatchNum { get; private set; }					// 表示用前試合数(現在の試合数-1)
		public static uint NowSeasonNum { get { return 1 + Year - MngGroupInfo.MatchingYear; } }	// 現在のシーズン数(all-etsuまで)
		
		public static void Init()
		{
			Year = 0;
			PrevMatchNum = 0;
			Match = 0;
			MatchingSerialNumber = 0;
			SeasonStatus = SEASON_STATUS.NONE;
		}
		
		/// <summary>情報を設定</summary>
		public static void SetInfo(NewWorldData param)
		{
			Year = param.year;
			// Clamps 0 into the range [match_num - 1, match_num], which gives match_num - 1
			// floored at 0: match_num 5 gives 4, and 1 or 0 gives 0.
			PrevMatchNum = (ushort)Mathf.Clamp(0, param.match_num - 1, param.match_num);
			Match = param.match_num;
			MatchingSerialNumber = param.matching_serial_num;
			SeasonStatus = (SEASON_STATUS)param.season_status;
		}
	}
}
