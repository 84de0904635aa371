/*
 * Wraps one server match record and builds a score wrapper for each of its score entries. Every
 * wrapper gets the same flag: whether the local player's group index is the match's top index.
 */
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common
{
	/// <summary>
	/// マッチ情報　とマスターのセット
	/// </summary>
	public sealed class MatchDataWithMst
	{
		readonly LordaNia.NewMatchData		mData;
		readonly ScoreDataWithMst[] mScoreList;


		public MatchDataWithMst( LordaNia.NewMatchData data )
		{
			mData   = data;
			// Each score entry gets the same flag, computed once per match. For example, if the
			// player's Idx is 3 and top_idx is 3, every entry gets true. If bottom_idx is 3
			// instead, every entry gets false.
			mScoreList      = data.score_data.Select( c => new ScoreDataWithMst( c, MngPlayerInfo.Idx == data.top_idx ) ).ToArray();
		}


		/// <summary>
		/// トップグループインデックス
		/// </summary>
		public int TopGroupIndex { get { return mData.top_idx; } }

		/// <summary>
		/// ボトムグループインデックス
		/// </summary>
		public int BottomGroupIndex { get { return mData.bottom_idx; } }

		/// <summary>
		/// シリーズ数
		/// </summary>
		public int SeriesNum { get { return mData.series_num; } }

		/// <summary>
		/// スコアリスト
		/// </summary>
		public ScoreDataWithMst[] ScoreList { get { return mScoreList; } }

	}
}
