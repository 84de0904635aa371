/*
 * Data class holding a SummaryDraftCharaData array, empty by default, with a copying constructor
 * and a JSON ToString.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvUpdateSummaryCharaNotify
	{
		public LordaNia.SummaryDraftCharaData[] summary_draft_chara_data;
		
		public RecvUpdateSummaryCharaNotify()
		{
			this.summary_draft_chara_data = new LordaNia.SummaryDraftCharaData[0];
		}
		
		public RecvUpdateSummaryCharaNotify(RecvUpdateSummaryCharaNotify n)
		{
			// Allocates a fresh array and copies each entry through SummaryDraftCharaData's copy
			// constructor, so the copy never shares n's array; null input throws.
			this.summary_draft_chara_data = new LordaNia.SummaryDraftCharaData[n.summary_draft_chara_data.Length];
			for (int i = 0; i < this.summary_draft_chara_data.Length; ++i)
			{
				this.summary_draft_chara_data[i] = new LordaNia.SummaryDraftCharaData(n.summary_draft_chara_data[i]);
			}
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvUpdateSummaryCharaNotify>(this, 4).Unescape().ToShiftJis();
		}
	}
}
