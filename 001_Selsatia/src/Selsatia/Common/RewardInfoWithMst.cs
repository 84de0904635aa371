using LordaNia;

namespace Selsatia.Common
{
	using Settings;

	/// <summary>
	/// 報酬情報.
	/// </summary>
	public sealed class RewardInfoWithMst
	{
		/// <summary>
		/// データ.
		/// </summary>
		readonly RewardInfo mData;

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		/// <param name="data"></param>
		public RewardInfoWithMst( RewardInfo data )
		{
			mData = data;
		}

		/// <summary>
		/// 報酬タイプを取得します。
		/// </summary>
		public SEASON_REWARD_TYPE SeasonRewardType
		{
			// No range check, so an unknown season_reward_type gives an enum value with no named
			// member.
			get { return (SEASON_REWARD_TYPE)mData.season_reward_type; }
		}

		/// <summary>
		/// 報酬の値を取得します。
		/// </summary>
		public uint Value
		{
			get { return mData.value; }
		}
	}
}
