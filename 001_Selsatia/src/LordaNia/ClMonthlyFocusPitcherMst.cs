/*
 * Defines one serializable row of the monthly focus pitcher master: a MONTHLY_RANK_TYPE with four
 * integer columns exposed as read-only properties.
 */
using UnityEngine;
using System;
using SydeRel;

namespace LordaNia
{
	[Serializable]
	public sealed class ClMonthlyFocusPitcherMst
	{
		public ClMonthlyFocusPitcherMst(){}
		
		/// <summary>
		/// Stores the five values without checks. The parameterless constructor instead leaves the
		/// rank at its default and every count at 0.
		/// </summary>
		public ClMonthlyFocusPitcherMst(
			MONTHLY_RANK_TYPE rank,
			int defence_rate,
			int win_num,
			int hold_num,
			int save_num
		)
		{
			_rank = rank;
			_defenceRate = defence_rate;
			_winNum = win_num;
			_holdNum = hold_num;
			_saveNum = save_num;
		}

		[SerializeField]
		private MONTHLY_RANK_TYPE _rank;
		public MONTHLY_RANK_TYPE Rank{ get{ return _rank;} }
		
		[SerializeField]
		private int _defenceRate;
		public int DefenceRate{ get{ return _defenceRate;} }
		
		[SerializeField]
		private int _winNum;
		public int WinNum{ get{ return _winNum;} }
		
		[SerializeField]
		private int _holdNum;
		public int HoldNum{ get{ return _holdNum;} }
		
		[SerializeField]
		private int _saveNum;
		public int SaveNum{ get{ return _saveNum;} }
		

		public override string ToString()
		{
			return Selsatia.Common.SelsatiaUtils.ToLogString(this);
		}
	}
}
