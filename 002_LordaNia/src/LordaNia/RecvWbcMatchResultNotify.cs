/*
 * Data class of round counts, current and previous rank types and attributes, and a
 * WbcMatchResultInfo array. Rank types are stored as ints and read or written through
 * WBC_RANK_TYPE casts. The copy constructor copies every scalar and rebuilds the array element by
 * element.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvWbcMatchResultNotify
	{
		public uint all_round_num;
		public uint own_round_num;
		public uint first_round_num;
		/// <summary>
		/// Kept as an int; both rank type fields start as WBC_RANK_TYPE.NONE cast to int, while the
		/// other numbers start at zero.
		/// </summary>
		public int wbc_rank_type;
		public uint rank_attribute;
		public int prev_wbc_rank_type;
		public uint prev_rank_attribute;
		
		public LordaNia.WbcMatchResultInfo[] wbc_match_result_info;
		
		public RecvWbcMatchResultNotify()
		{
			this.all_round_num = 0;
			this.own_round_num = 0;
			this.first_round_num = 0;
			this.wbc_rank_type = (int)WBC_RANK_TYPE.NONE;
			this.rank_attribute = 0;
			this.prev_wbc_rank_type = (int)WBC_RANK_TYPE.NONE;
			this.prev_rank_attribute = 0;
			
			this.wbc_match_result_info = new LordaNia.WbcMatchResultInfo[0];
		}
		
		public RecvWbcMatchResultNotify(RecvWbcMatchResultNotify n)
		{
			this.all_round_num = n.all_round_num;
			this.own_round_num = n.own_round_num;
			this.first_round_num = n.first_round_num;
			this.wbc_rank_type = n.wbc_rank_type;
			this.rank_attribute = n.rank_attribute;
			this.prev_wbc_rank_type = n.prev_wbc_rank_type;
			this.prev_rank_attribute = n.prev_rank_attribute;
			
			// Each entry is copied through WbcMatchResultInfo's copy constructor, so the copy
			// never shares n's array; a null n throws.
			this.wbc_match_result_info = new LordaNia.WbcMatchResultInfo[n.wbc_match_result_info.Length];
			for (int i = 0; i < this.wbc_match_result_info.Length; ++i)
			{
				this.wbc_match_result_info[i] = new LordaNia.WbcMatchResultInfo(n.wbc_match_result_info[i]);
			}
		}
		
		/// <summary>
		/// The paired setters and getters differ only in the field they touch: these two use
		/// wbc_rank_type and the next two use prev_wbc_rank_type.
		/// </summary>
		public void setWbcRankType(WBC_RANK_TYPE _wbc_rank_type)
		{
			wbc_rank_type = (int)_wbc_rank_type;
		}
		public WBC_RANK_TYPE getWbcRankType()
		{
			return (WBC_RANK_TYPE)wbc_rank_type;
		}
		
		public void setPrevWbcRankType(WBC_RANK_TYPE _prev_wbc_rank_type)
		{
			prev_wbc_rank_type = (int)_prev_wbc_rank_type;
		}
		public WBC_RANK_TYPE getPrevWbcRankType()
		{
			return (WBC_RANK_TYPE)prev_wbc_rank_type;
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvWbcMatchResultNotify>(this, 4).Unescape().ToShiftJis();
		}
	}

}
