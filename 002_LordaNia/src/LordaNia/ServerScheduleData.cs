/*
 * Holds a server season schedule in two forms: plain strings and string arrays for season switch,
 * start and end times and for match and draft time lists, next to fields typed as
 * SeasonScheduleData, MatchTimingScheduleData and DraftScheduleData. Every field starts non-null:
 * strings empty, arrays zero-length, schedule objects newly constructed. The field-wise
 * constructor keeps the references it is given, while the copy constructor allocates new arrays
 * and copies match and draft entries through their own copy constructors but shares the five
 * SeasonScheduleData objects with its source. ToString serializes the whole object with
 * CJSONDataManager.ToJson, then applies StringExtensions.Unescape and ToShiftJis.
 */
using SydeRel;

namespace LordaNia
{
	public sealed class ServerScheduleData
	{
		public string season_switch = string.Empty;
		public string next_season_switch = string.Empty;
		public string season_start = string.Empty;
		public string next_season_start = string.Empty;
		public string season_end = string.Empty;
		/// <summary>
		/// Arrays start zero-length rather than null, so the copy constructor can read Length on a
		/// default-constructed source.
		/// </summary>
		public string[] match_list = new string[]{};
		public string[] match_start_list = new string[]{};
		public string[] match_end_list = new string[]{};
		public string[] draft_start_list = new string[]{};
		public string[] draft_end_list = new string[]{};
		public string[] draft_result_list = new string[]{};
		/// <summary>
		/// Each new instance gets its own default SeasonScheduleData objects rather than sharing
		/// one.
		/// </summary>
		public SeasonScheduleData season_switch_schedule = new SeasonScheduleData();
		public SeasonScheduleData next_season_switch_schedule = new SeasonScheduleData();
		public SeasonScheduleData season_start_schedule = new SeasonScheduleData();
		public SeasonScheduleData next_season_start_schedule = new SeasonScheduleData();
		public SeasonScheduleData season_end_schedule = new SeasonScheduleData();
		/// <summary>
		/// These lists start empty; once filled, every element must be non-null for the copy
		/// constructor, which runs a copy constructor on each entry.
		/// </summary>
		public MatchTimingScheduleData[] match_start_schedule_list = new MatchTimingScheduleData[]{};
		public MatchTimingScheduleData[] match_end_schedule_list = new MatchTimingScheduleData[]{};
		public DraftScheduleData[] draft_start_schedule_list = new DraftScheduleData[]{};
		public DraftScheduleData[] draft_end_schedule_list = new DraftScheduleData[]{};
		public DraftScheduleData[] draft_result_schedule_list = new DraftScheduleData[]{};

		public ServerScheduleData()
		{
		}
		
		/// <summary>
		/// Assigns each argument as given: arrays and schedule objects stay shared with the caller,
		/// and a null argument replaces the non-null default.
		/// </summary>
		public ServerScheduleData(string season_switch, string next_season_switch, string season_start, string next_season_start, string season_end, string[] match_list, string[] match_start_list, string[] match_end_list, string[] draft_start_list, string[] draft_end_list, string[] draft_result_list, SeasonScheduleData season_switch_schedule, SeasonScheduleData next_season_switch_schedule, SeasonScheduleData season_start_schedule, SeasonScheduleData next_season_start_schedule, SeasonScheduleData season_end_schedule, MatchTimingScheduleData[] match_start_schedule_list, MatchTimingScheduleData[] match_end_schedule_list, DraftScheduleData[] draft_start_schedule_list, DraftScheduleData[] draft_end_schedule_list, DraftScheduleData[] draft_result_schedule_list)
		{
			this.season_switch = season_switch;
			this.next_season_switch = next_season_switch;
			this.season_start = season_start;
			this.next_season_start = next_season_start;
			this.season_end = season_end;
			this.match_list = match_list;
			this.match_start_list = match_start_list;
			this.match_end_list = match_end_list;
			this.draft_start_list = draft_start_list;
			this.draft_end_list = draft_end_list;
			this.draft_result_list = draft_result_list;
			this.season_switch_schedule = season_switch_schedule;
			this.next_season_switch_schedule = next_season_switch_schedule;
			this.season_start_schedule = season_start_schedule;
			this.next_season_start_schedule = next_season_start_schedule;
			this.season_end_schedule = season_end_schedule;
			this.match_start_schedule_list = match_start_schedule_list;
			this.match_end_schedule_list = match_end_schedule_list;
			this.draft_start_schedule_list = draft_start_schedule_list;
			this.draft_end_schedule_list = draft_end_schedule_list;
			this.draft_result_schedule_list = draft_result_schedule_list;
		}

		/// <summary>
		/// Requires n and all eleven of its arrays to be non-null, since reading Length on a null
		/// array throws NullReferenceException.
		/// </summary>
		public ServerScheduleData(ServerScheduleData n)
		{
			// One loop counter is reused by every copy loop below.
			int i;
			this.season_switch = n.season_switch;
			this.next_season_switch = n.next_season_switch;
			this.season_start = n.season_start;
			this.next_season_start = n.next_season_start;
			this.season_end = n.season_end;
			// New string arrays of the same length; the string objects themselves are shared, and
			// .NET strings cannot be changed in place.
			this.match_list = new string[n.match_list.Length];
			for (i = 0; i < this.match_list.Length; i++) this.match_list[i] = n.match_list[i];
			this.match_start_list = new string[n.match_start_list.Length];
			for (i = 0; i < this.match_start_list.Length; i++) this.match_start_list[i] = n.match_start_list[i];
			this.match_end_list = new string[n.match_end_list.Length];
			for (i = 0; i < this.match_end_list.Length; i++) this.match_end_list[i] = n.match_end_list[i];
			this.draft_start_list = new string[n.draft_start_list.Length];
			for (i = 0; i < this.draft_start_list.Length; i++) this.draft_start_list[i] = n.draft_start_list[i];
			this.draft_end_list = new string[n.draft_end_list.Length];
			for (i = 0; i < this.draft_end_list.Length; i++) this.draft_end_list[i] = n.draft_end_list[i];
			this.draft_result_list = new string[n.draft_result_list.Length];
			for (i = 0; i < this.draft_result_list.Length; i++) this.draft_result_list[i] = n.draft_result_list[i];
			// These five SeasonScheduleData objects are assigned by reference, so the copy and n
			// point at the same objects and a change to, say, season_start_schedule.year through
			// one shows in the other.
			this.season_switch_schedule = n.season_switch_schedule;
			this.next_season_switch_schedule = n.next_season_switch_schedule;
			this.season_start_schedule = n.season_start_schedule;
			this.next_season_start_schedule = n.next_season_start_schedule;
			this.season_end_schedule = n.season_end_schedule;
			// Each element is rebuilt through the MatchTimingScheduleData copy constructor, so the
			// copy owns separate entries; a null element throws when that constructor reads
			// n.time.
			this.match_start_schedule_list = new MatchTimingScheduleData[n.match_start_schedule_list.Length];
			for (i = 0; i < this.match_start_schedule_list.Length; i++) this.match_start_schedule_list[i] = new MatchTimingScheduleData(n.match_start_schedule_list[i]);
			this.match_end_schedule_list = new MatchTimingScheduleData[n.match_end_schedule_list.Length];
			for (i = 0; i < this.match_end_schedule_list.Length; i++) this.match_end_schedule_list[i] = new MatchTimingScheduleData(n.match_end_schedule_list[i]);
			// The three draft lists are copied the same way through the DraftScheduleData copy
			// constructor, giving independent entries with the same time and draft_num.
			this.draft_start_schedule_list = new DraftScheduleData[n.draft_start_schedule_list.Length];
			for (i = 0; i < this.draft_start_schedule_list.Length; i++) this.draft_start_schedule_list[i] = new DraftScheduleData(n.draft_start_schedule_list[i]);
			this.draft_end_schedule_list = new DraftScheduleData[n.draft_end_schedule_list.Length];
			for (i = 0; i < this.draft_end_schedule_list.Length; i++) this.draft_end_schedule_list[i] = new DraftScheduleData(n.draft_end_schedule_list[i]);
			this.draft_result_schedule_list = new DraftScheduleData[n.draft_result_schedule_list.Length];
			for (i = 0; i < this.draft_result_schedule_list.Length; i++) this.draft_result_schedule_list[i] = new DraftScheduleData(n.draft_result_schedule_list[i]);
		}

		/// <summary>
		/// Serializes the nested objects and arrays along with the top-level fields, then applies
		/// Unescape and ToShiftJis to the JSON text.
		/// </summary>
		public override string ToString()
		{
			return StringExtensions.ToShiftJis(StringExtensions.Unescape(CJSONDataManager.ToJson<ServerScheduleData>(this, 4)));
		}

		
	}
}
