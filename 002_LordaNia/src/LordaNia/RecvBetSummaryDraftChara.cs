/*
 * Data class carrying one 64-bit unsigned id, zero by default, with a copy constructor that copies
 * it and a ToString that gives its JSON form.
 */
using SydeRel;

namespace LordaNia
{
	public class RecvBetSummaryDraftChara
	{
		public ulong summary_draft_unique_id;
		
		public RecvBetSummaryDraftChara()
		{
			this.summary_draft_unique_id = 0;
		}
		
		public RecvBetSummaryDraftChara(RecvBetSummaryDraftChara n)
		{
			this.summary_draft_unique_id = n.summary_draft_unique_id;
		}
		
		public override string ToString()
		{
			return CJSONDataManager.ToJson<RecvBetSummaryDraftChara>(this, 4).Unescape().ToShiftJis();
		}
	}
}
