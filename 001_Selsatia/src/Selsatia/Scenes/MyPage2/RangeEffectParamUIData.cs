/*
 * Holds one building's draft point and sugoroku status before and after a range effect, plus a
 * color type, as read-only values; the two difference properties subtract current from new, so a
 * draft point going from 5 to 3 gives -2.
 */
using Selsatia.Common;

namespace Selsatia.Scenes.MyPage2
{
	/// <summary>
	/// 範囲効果で変わる建物のパラメータ: 今と適用後のドラフトポイント・すごろくステータス
	/// </summary>
	public sealed class RangeEffectParamUIData
	{
		public readonly int mCurrentDraftPoint;
		public readonly int mCurrentStatus;
		public readonly int mNewDraftPoint;
		public readonly int mNewStatus;
		public readonly ParamColorType mParamColorType;

		/// <summary>
		/// Stores the values as given, with no check that the new values differ from the current
		/// ones.
		/// </summary>
		public RangeEffectParamUIData(int currentDraftPoint, int currentStatus, int newDraftPoint, int newStatus, ParamColorType paramColorType)
		{
			mCurrentDraftPoint = currentDraftPoint;
			mCurrentStatus = currentStatus;
			mNewDraftPoint = newDraftPoint;
			mNewStatus = newStatus;
			mParamColorType = paramColorType;
		}

		/// <summary>ドラフトポイントの増減</summary>
		public int DraftPointDiff { get { return mNewDraftPoint - mCurrentDraftPoint; } }

		/// <summary>ステータスの増減</summary>
		public int StatusDiff { get { return mNewStatus - mCurrentStatus; } }
	}
}
