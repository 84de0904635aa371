/*
 * Extension methods that total results over a list of round entries. They count wins, losses and
 * draws by the match result. Goals scored and conceded are summed only over entries whose score
 * data is valid. An empty list gives 0 for every method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Common
{
	/// <summary>
	/// 試合定義拡張メソッド集
	/// </summary>
	public static class MatchGameDataExtensions
	{
		#region 試合数

		/// <summary>
		/// 勝数取得
		/// </summary>
		public static int GetWinCount( this IList<RoundDataWithMst> self )
		{
			return self.Count ( c => c.mVictoryOrDefeats == MATCH_RESULT.WIN );
		}

		/// <summary>
		/// 敗数取得
		/// </summary>
		public static int GetLoseCount( this IList<RoundDataWithMst> self )
		{
			return self.Count ( c => c.mVictoryOrDefeats == MATCH_RESULT.LOSE );
		}

		/// <summary>
		/// 分数取得
		/// </summary>
		public static int GetDrawCount( this IList<RoundDataWithMst> self )
		{
			return self.Count ( c => c.mVictoryOrDefeats == MATCH_RESULT.DRAW );
		}

		#endregion

		#region 得点

		/// <summary>
		/// 得点数取得
		/// </summary>
		public static int GetTotalScore( this IList<RoundDataWithMst> self )
		{
			// Entries whose score is not valid (such as unplayed fixtures) are skipped, so they
			// add nothing to either total. GetTotalLostScore below uses the same filter.
			return self.Where( c => c.mScoreData.IsValid ).Sum( c => c.mScoreData.MyScore );
		}

		/// <summary>
		/// 失点数取得
		/// </summary>
		public static int GetTotalLostScore( this IList<RoundDataWithMst> self )
		{
			return self.Where( c => c.mScoreData.IsValid ).Sum( c => c.mScoreData.OpponentScore );
		}

		#endregion
	}
}
