/*
 * Plain data holders with public fields and no behavior, linked by nesting. Match results refer to
 * team info, and a round's results collect both summary and detailed match entries. A story event
 * wraps a general event record, and a match order pairs default parameters with per-member orders.
 * No class has a constructor, so array and nested object fields stay null and numbers stay zero
 * until assigned.
 */
namespace LordaNia
{
	public class JsonWbcReward
	{
		public JsonWbcRewardRecord[] wbc_reward_record;

		public JsonWbcRewardRecordMember[] wbc_reward_record_member;

		public JsonWbcRewardRank[] wbc_reward_rank;
	}

	public class JsonWbcTeamUserInfo
	{
		public byte idx;

		public string team_name;

		public uint team_logo;

		public uint team_color;

		public uint team_prefecture;

		public uint pickup_num;
	}

	public class JsonWbcTeamInfo
	{
		public uint group_id;

		public string team_name;

		public uint team_logo;

		public uint team_color;

		public int team_rank;

		public uint rank_point;
	}

	public class JsonWbcOneMatchSimpleResultInfo
	{
		public uint schedule_id;

		/// <summary>
		/// Both match-result classes hold a full JsonWbcTeamInfo for each side, so name, logo,
		/// color and ranking travel with every match entry.
		/// </summary>
		public JsonWbcTeamInfo top_team;

		public JsonWbcTeamInfo bottom_team;

		/// <summary>
		/// Scores are signed 16-bit values, covering -32768 to 32767.
		/// </summary>
		public short top_score;

		public short bottom_score;
	}

	public class JsonWbcOneMatchResultInfo
	{
		public uint schedule_id;

		public JsonWbcTeamInfo top_team;

		public JsonWbcTeamInfo bottom_team;

		public JsonMatchResultData top_match_result_data;

		public JsonMatchResultData bottom_match_result_data;
	}

	public class JsonWbcMatchResultInfo
	{
		public uint round_num;

		/// <summary>
		/// Nothing here ties the two arrays' lengths or order to each other or to round_num.
		/// </summary>
		public JsonWbcOneMatchSimpleResultInfo[] wbc_one_match_simple_result_info;

		public JsonWbcOneMatchResultInfo[] wbc_one_match_result_info;
	}

	public class JsonSummaryDraftCharaData
	{
		public string summary_draft_unique_id;

		public string user_id;

		public uint card_id;

		public uint need_bet_point;

		/// <summary>
		/// is_new and is_get are bytes rather than bools, so any value from 0 to 255 can arrive.
		/// </summary>
		public byte is_new;

		public byte is_get;

		public uint start_date;

		public uint limit_time;
	}

	public class JsonNotificationData
	{
		public byte season_start;

		public byte season_end;

		public byte draft_pickup;

		public byte draft_end;

		public byte stamina;

		public byte event_start;

		public byte gacha_start;
	}

	public class JsonNotificationScheduleData
	{
		/// <summary>
		/// Unlike the string times in JsonGameEventData, these times are unsigned 32-bit numbers
		/// and cannot go below zero.
		/// </summary>
		public uint season_start_unixtime;

		public uint season_end_unixtime;

		public uint draft_end_unixtime;
	}

	public class JsonGameEventData
	{
		public uint game_event_id;

		public int game_event_status;

		public string start_date_time;

		public string result_start_date_time;

		public string end_date_time;
	}

	public class JsonStoryGameEventData
	{
		public JsonGameEventData game_event_data;

		public uint point;

		public uint day_count;

		public uint[] read_number;
	}

	public class JsonMatchParamData
	{
		public int match_param_type;

		public byte init;

		public byte min;

		public byte max;
	}

	public class JsonMemberParam
	{
		public uint p_hit_tech;

		public uint p_hit_power;

		public uint p_throw_tech;

		public uint p_throw_power;

		public uint p_throw_change_ball;

		public uint p_speed;

		public uint p_defense;
	}

	public class JsonMemberOrder
	{
		public JsonMemberParam member_param;

		public byte atk_position;

		public byte def_position;

		public byte member_type;

		public byte pitcher_order;

		public byte batter_order;
	}

	public class JsonDraftEntryData
	{
		public uint card_id;

		public uint entry_count;
	}

	public class JsonMatchOrder
	{
		/// <summary>
		/// Each JsonMemberOrder also carries its own member_param, and nothing in these classes
		/// decides whether that or this default applies.
		/// </summary>
		public JsonMemberParam default_member_param;

		public JsonMemberOrder[] member_order_list;
	}

	public class JsonMyPageData
	{
		public byte match_num;

		public string match_time;
	}

	public class JsonCharaEventData
	{
		public string chara_event_unique_id;

		public string member_id;

		public uint chara_event_id;

		public string eruption_time;
	}
}
