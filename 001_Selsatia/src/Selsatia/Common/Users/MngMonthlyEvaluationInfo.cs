/*
 * Holds the latest monthly evaluation in one static field, which each notification replaces whole;
 * Data stays null until the first notification arrives.
 */
using SydeRel;
using LordaNia;

namespace Selsatia.Common.Users
{
	/// <summary>フォーカスメンバー情報を保持するクラス.</summary>
	public static class MngMonthlyEvaluationInfo
	{
		private static MonthlyEvaluationDataWithMst mData = null;

		/// <summary>フォーカスメンバーを取得.</summary>
		public static MonthlyEvaluationDataWithMst Data { get { return mData; } }

		public static void OnRecvMonthlyEvaluationNotify(RecvGetMonthlyEvaluationNotify param) {
			mData = new MonthlyEvaluationDataWithMst(param.monthly_evaluation_data);
		}
	}
}
