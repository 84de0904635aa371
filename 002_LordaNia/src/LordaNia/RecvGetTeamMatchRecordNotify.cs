/*
 * Carries a list of team win-loss records and can print itself as JSON text.
 */
using UnityEngine;
using SydeRel;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
	/// <summary>
	/// チーム勝敗取得通知
	/// </summary>
	public class RecvGetTeamMatchRecordNotify
	{
		public	TeamMatchRecordData[]		team_match_record_data;	//チーム勝敗データリスト


		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public RecvGetTeamMatchRecordNotify() {
			// Starts as an empty array rather than null, so the copy constructor can read Length
			// without a null check.
			team_match_record_data = new TeamMatchRecordData[0];
		}

		/// <summary>
		/// コピーコンストラクタ
		/// [in] n コピー元
		/// </summary>
		public RecvGetTeamMatchRecordNotify(RecvGetTeamMatchRecordNotify n) {
			// Builds a new array of the source's length and fills each slot with a
			// TeamMatchRecordData copy of the matching source element; a source list of length 0
			// gives an empty copy.
			team_match_record_data = new TeamMatchRecordData[n.team_match_record_data.Length]; for( int i=0; i<team_match_record_data.Length; i++ ) { team_match_record_data[i] = new TeamMatchRecordData( n.team_match_record_data[i] ); }
		}
		/// <summary>
		/// JSON形式を取得します
		/// </summary>
		public override string ToString() {
			return CJSONDataManager.ToJson<RecvGetTeamMatchRecordNotify>(this,4).Unescape().ToShiftJis();
		}
	}

}
