#pragma warning disable 1591

using UnityEngine;

namespace LordaNia
{
	[System.Serializable]
	public sealed class ClWbcRewardMst
	{
		[SerializeField] private int _id;
		[SerializeField] private WBC_REWARD_TYPE _rewardType;
		[SerializeField] private WBC_RECORD_TYPE _recordType;
		[SerializeField] private WBC_RANK_TYPE _rankType;
		[SerializeField] private PRESENT_TYPE _presentType;
		[SerializeField] private int _amount;
		[SerializeField] private int _victoryCount;
		[SerializeField] private string _title;
		[SerializeField] private string _unit;
	    /// <summary>
	    /// Leaves every field at its default (zero ids and amounts, enum value zero, null strings)
	    /// unless Unity serialization fills them.
	    /// </summary>
	    public ClWbcRewardMst()
	    {
	    }	
		
		/// <summary>
		/// Parameter order mirrors CSV columns 0 to 8 as read by ClWbcRewardTable.LoadFromCsv, so
		/// both must change together.
		/// </summary>
		public ClWbcRewardMst(int id, WBC_REWARD_TYPE reward_type, WBC_RECORD_TYPE record_type, WBC_RANK_TYPE rank_type, PRESENT_TYPE present_type, int amount, int victory_count, string title, string unit)
		{
        	_id = id;
        	_rewardType = reward_type;
        	_recordType = record_type;
        	_rankType = rank_type;
        	_presentType = present_type;
        	_amount = amount;
        	_victoryCount = victory_count;
        	_title = title;
        	_unit = unit;
		}

		public int Id
		{
			get { return _id; }
		}
		public WBC_REWARD_TYPE RewardType
		{
			get { return _rewardType; }
		}
		public WBC_RECORD_TYPE RecordType
		{
			get { return _recordType; }
		}
		public WBC_RANK_TYPE RankType
		{
			get { return _rankType; }
		}
		public PRESENT_TYPE PresentType
		{
			get { return _presentType; }
		}
		public int Amount
		{
			get { return _amount; }
		}
		public int VictoryCount
		{
			get { return _victoryCount; }
		}
		public string Title
		{
			get { return _title; }
		}
		public string Unit
		{
			get { return _unit; }
		}
		
		/// <summary>
		/// The log text comes from SelsatiaUtils.ToLogString; ClWbcRewardTable.ToString joins these
		/// strings with newlines.
		/// </summary>
		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
}
