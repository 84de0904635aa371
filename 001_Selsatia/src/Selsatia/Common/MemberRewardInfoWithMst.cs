/*
 * Wraps one hidden-reward record from the server: its owner's member id, plus its rewards turned
 * into RewardInfoWithMst wrappers once in the constructor.
 */
using System.Linq;
using LordaNia;

namespace Selsatia.Common
{
	/// <summary>
	/// 隠し報酬情報.
	/// </summary>
	public sealed class MemberRewardInfoWithMst
	{

		private readonly MemberRewardInfo mData;

		private readonly RewardInfoWithMst[] mRewardList;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name="data"></param>
		public MemberRewardInfoWithMst( MemberRewardInfo data )
		{
			mData = data;

			// Converted eagerly, so RewardList returns this same array on every call; a null
			// reward_info makes Select throw here.
			mRewardList = data.reward_info
					.Select( c => new RewardInfoWithMst( c )).ToArray();
		}


		/// <summary>
		/// 所有者のメンバーIDを取得します。
		/// </summary>
		public ulong MemberId
		{
			get { return mData.member_id; }
		}

		/// <summary>
		/// 獲得報酬情報リストを取得します。
		/// </summary>
		public RewardInfoWithMst[] RewardList
		{
			get { return mRewardList; }
		}

	}
}
