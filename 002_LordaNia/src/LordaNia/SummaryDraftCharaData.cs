/*
 * Holds one draft card entry for a user. It carries identifiers, the bet points needed, two byte
 * markers named is_new and is_get, a start_date and a limit_time. All are value fields, so the
 * copy constructor yields an independent copy. ToString renders it through
 * CJSONDataManager.ToJson, Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class SummaryDraftCharaData
	{
		public ulong summary_draft_unique_id;
		public ulong user_id;
		public uint card_id;
		public uint need_bet_point;
		/// <summary>
		/// These are bytes rather than bool, so they accept any value from 0 to 255. This class
		/// never reads them itself.
		/// </summary>
		public byte is_new;
		public byte is_get;
		public uint start_date;
		public uint limit_time;
		public SummaryDraftCharaData()
		{
		}
		public SummaryDraftCharaData(ulong summary_draft_unique_id, ulong user_id, uint card_id, uint need_bet_point, byte is_new, byte is_get, uint start_date, uint limit_time)
		{
			this.summary_draft_unique_id = summary_draft_unique_id;
			this.user_id = user_id;
			this.card_id = card_id;
			this.need_bet_point = need_bet_point;
			this.is_new = is_new;
			this.is_get = is_get;
			this.start_date = start_date;
			this.limit_time = limit_time;
		}

		public SummaryDraftCharaData(SummaryDraftCharaData n)
		{
			this.summary_draft_unique_id = n.summary_draft_unique_id;
			this.user_id = n.user_id;
			this.card_id = n.card_id;
			this.need_bet_point = n.need_bet_point;
			this.is_new = n.is_new;
			this.is_get = n.is_get;
			this.start_date = n.start_date;
			this.limit_time = n.limit_time;
		}
		override public string ToString()
		{
			return (CJSONDataManager.ToJson<SummaryDraftCharaData>(this, 4).Unescape().ToShiftJis());
		}
	}
}
