/*
 * Converts a tree of Json-prefixed input records into matching output records by copying each
 * field through a small pop_* helper chosen by the field's kind. Most scalar helpers hand their
 * argument back unchanged, while 64-bit values arrive as text and go through long.Parse or
 * ulong.Parse. Lists go through pop_array, which applies a per-element converter, and a nested
 * record calls the converter for its own type, so one top-level call walks the whole input tree
 * depth first. The class has no fields and catches nothing, so calls can come in any order and any
 * parse exception abandons the whole conversion.
 */
using System;

namespace LordaNia
{
	/// <summary>
	/// Every member is static and reads only its arguments. Each record converter builds a new
	/// output object, fills it field by field and returns it, so nothing is shared between calls
	/// except what the input objects themselves share.
	/// </summary>
	public class Deserializer
	{
		/// <summary>
		/// Returns the int as given; nothing here ties it to the defined values of any enum, so an
		/// out-of-range number reaches the output field unchanged. Every field converted with it,
		/// such as delimiter_type, match_status or present_type, therefore ends up holding a plain
		/// int.
		/// </summary>
		public static int pop_enum(int param)
		{
			return param;
		}

		/// <summary>
		/// Identity pass-through for sbyte. No built-in implicit conversion to sbyte exists from a
		/// wider type, so a Json field declared wider than sbyte fails to compile at the call site
		/// rather than being narrowed at run time.
		/// </summary>
		public static sbyte pop_int8(sbyte param)
		{
			return param;
		}

		/// <summary>
		/// Identity for short. Signed 16-bit fields such as games_bihind, win_rate and the scores
		/// in NewScoreData and WbcOneMatchSimpleResultInfo go through here, so negative values in
		/// -32768..32767 pass through unchanged.
		/// </summary>
		public static short pop_int16(short param)
		{
			return param;
		}

		/// <summary>
		/// Identity for int; used for signed effect amounts, NPC parameters and tutorial_id, any of
		/// which may carry a negative number.
		/// </summary>
		public static int pop_int32(int param)
		{
			return param;
		}
		/// <summary>
		/// Reads a signed 64-bit value from text with long.Parse under the current culture: "-42"
		/// gives -42 and surrounding white space is accepted. Null throws ArgumentNullException,
		/// text such as "4.2" throws FormatException, and a value outside the long range throws
		/// OverflowException. Text keeps all 64 bits, e.g. "9007199254740993" parses to exactly
		/// that number.
		/// </summary>
		public static long pop_int64(string param)
		{
			return long.Parse(param);
		}

		/// <summary>
		/// Identity for byte, so every flag, index and small count converted here is limited to
		/// 0..255 by its type.
		/// </summary>
		public static byte pop_uint8(byte param)
		{
			return param;
		}

		/// <summary>
		/// Identity for ushort; fields converted here, such as per-match statistics and stamina,
		/// span 0..65535 by type.
		/// </summary>
		public static ushort pop_uint16(ushort param)
		{
			return param;
		}

		/// <summary>
		/// Identity for uint. Most ids, counts and the fields named *_unixtime or *_time go through
		/// here, covering 0..4294967295.
		/// </summary>
		public static uint pop_uint32(uint param)
		{
			return param;
		}

		/// <summary>
		/// Reads an unsigned 64-bit value from text with ulong.Parse. "18446744073709551615" is the
		/// largest accepted value and "18446744073709551616" throws OverflowException, as does a
		/// negative number such as "-1"; non-digit text throws FormatException and null throws
		/// ArgumentNullException. Ids such as member_id, present_id, message_id and most
		/// *_unique_id fields are converted here, so these are the conversions in this class that
		/// can fail on a value.
		/// </summary>
		public static ulong pop_uint64(string param)
		{
			return ulong.Parse(param);
		}

		/// <summary>
		/// Hands back the same string reference it was given, so a null input stays null and the
		/// output record shares the input's string instance.
		/// </summary>
		public static string pop_string(string param, int len)
		{
			return param;
		}

		/// <summary>
		/// Maps an input array to a new output array of the same length by calling func once per
		/// element in index order. A null input array throws NullReferenceException at
		/// param.Length, an empty one yields an empty array rather than null, and if func throws
		/// partway the partly filled array is dropped along with the exception. T1 and T2 are
		/// inferred from the argument and the lambda, so callers never name them.
		/// </summary>
		public static T2[] pop_array<T1, T2>(T1[] param, Func<T1, T2> func)
		{
			// Sized from the input so that ret[i] always lines up with param[i]; e.g. a
			// three-element input gives a three-slot array whose slot 1 holds func(param[1]).
			T2[] ret = new T2[param.Length];
			for(int i = 0; i < param.Length; i++)
			{
				ret[i] = func(param[i]);
			}

			return ret;
		}

		/// <summary>
		/// Copies the three identification strings; none can fail, since each goes through
		/// pop_string.
		/// </summary>
		public static Authentication pop_authentication(JsonAuthentication param)
		{
			Authentication data = new Authentication();
			data.platform_id = pop_string(param.platform_id, 256);
			data.os_info = pop_string(param.os_info, 256);
			data.model_name = pop_string(param.model_name, 256);
			return data;
		}

		/// <summary>
		/// Builds one asset entry from three strings and a signed int version; none of these
		/// conversions can throw.
		/// </summary>
		public static AssetVersion pop_asset_version(JsonAssetVersion param)
		{
			AssetVersion data = new AssetVersion();
			data.name = pop_string(param.name, 256);
			data.assetbundle = pop_string(param.assetbundle, 256);
			data.version = pop_int32(param.version);
			data.file = pop_string(param.file, 256);
			return data;
		}

		/// <summary>
		/// Pairs a file string with a signed int version, in the same shape as the asset entry
		/// above minus the name and bundle.
		/// </summary>
		public static MasterVersion pop_master_version(JsonMasterVersion param)
		{
			MasterVersion data = new MasterVersion();
			data.file = pop_string(param.file, 256);
			data.version = pop_int32(param.version);
			return data;
		}

		/// <summary>
		/// Here version is text, unlike the int version of the asset and master records above.
		/// </summary>
		public static GameVersion pop_game_version(JsonGameVersion param)
		{
			GameVersion data = new GameVersion();
			data.version = pop_string(param.version, 256);
			data.game_dl_url = pop_string(param.game_dl_url, 256);
			return data;
		}

		/// <summary>
		/// Copies five independent strings; each output param keeps null or any text exactly as the
		/// input held it.
		/// </summary>
		public static LogicomaParamData pop_logicoma_param_data(JsonLogicomaParamData param)
		{
			LogicomaParamData data = new LogicomaParamData();
			data.param1 = pop_string(param.param1, 256);
			data.param2 = pop_string(param.param2, 256);
			data.param3 = pop_string(param.param3, 256);
			data.param4 = pop_string(param.param4, 256);
			data.param5 = pop_string(param.param5, 256);
			return data;
		}

		/// <summary>
		/// year is a byte here (0..255), whereas NewWorldData and PlayerData carry year as a 32-bit
		/// value.
		/// </summary>
		public static SeasonScheduleData pop_season_schedule_data(JsonSeasonScheduleData param)
		{
			SeasonScheduleData data = new SeasonScheduleData();
			data.time = pop_string(param.time, 256);
			data.year = pop_uint8(param.year);
			return data;
		}

		/// <summary>
		/// Each timing entry pairs a time string with a byte match number and an int delimiter_type
		/// from pop_enum.
		/// </summary>
		public static MatchTimingScheduleData pop_match_timing_schedule_data(JsonMatchTimingScheduleData param)
		{
			MatchTimingScheduleData data = new MatchTimingScheduleData();
			data.time = pop_string(param.time, 256);
			data.match_num = pop_uint8(param.match_num);
			data.delimiter_type = pop_enum(param.delimiter_type);
			return data;
		}

		/// <summary>
		/// Same shape as the match timing entry without the delimiter; draft_num is a byte, so it
		/// spans 0..255.
		/// </summary>
		public static DraftScheduleData pop_draft_schedule_data(JsonDraftScheduleData param)
		{
			DraftScheduleData data = new DraftScheduleData();
			data.time = pop_string(param.time, 256);
			data.draft_num = pop_uint8(param.draft_num);
			return data;
		}

		/// <summary>
		/// Builds the largest schedule record: five single strings, six string arrays, five
		/// SeasonScheduleData children and five lists of timing records. Each of the eleven arrays
		/// goes through pop_array, so a null one throws at its Length read and no
		/// ServerScheduleData is returned.
		/// </summary>
		public static ServerScheduleData pop_server_schedule_data(JsonServerScheduleData param)
		{
			ServerScheduleData data = new ServerScheduleData();
			data.season_switch = pop_string(param.season_switch, 256);
			data.next_season_switch = pop_string(param.next_season_switch, 256);
			data.season_start = pop_string(param.season_start, 256);
			data.next_season_start = pop_string(param.next_season_start, 256);
			data.season_end = pop_string(param.season_end, 256);
			// Each string array is copied element by element into a new array, so the output never
			// shares the input array object even though the strings themselves are shared.
			data.match_list = pop_array(param.match_list, (obj) => { return pop_string(obj, 256); });
			data.match_start_list = pop_array(param.match_start_list, (obj) => { return pop_string(obj, 256); });
			data.match_end_list = pop_array(param.match_end_list, (obj) => { return pop_string(obj, 256); });
			data.draft_start_list = pop_array(param.draft_start_list, (obj) => { return pop_string(obj, 256); });
			data.draft_end_list = pop_array(param.draft_end_list, (obj) => { return pop_string(obj, 256); });
			data.draft_result_list = pop_array(param.draft_result_list, (obj) => { return pop_string(obj, 256); });
			// The five season schedule children all use one converter, so each holds its own time
			// string and byte year.
			data.season_switch_schedule = pop_season_schedule_data(param.season_switch_schedule);
			data.next_season_switch_schedule = pop_season_schedule_data(param.next_season_switch_schedule);
			data.season_start_schedule = pop_season_schedule_data(param.season_start_schedule);
			data.next_season_start_schedule = pop_season_schedule_data(param.next_season_start_schedule);
			data.season_end_schedule = pop_season_schedule_data(param.season_end_schedule);
			// Match start and end lists share pop_match_timing_schedule_data, so each element
			// carries time, match_num and delimiter_type; the three draft lists below use
			// pop_draft_schedule_data with time and draft_num instead.
			data.match_start_schedule_list = pop_array(param.match_start_schedule_list, (obj) => { return pop_match_timing_schedule_data(obj); });
			data.match_end_schedule_list = pop_array(param.match_end_schedule_list, (obj) => { return pop_match_timing_schedule_data(obj); });
			data.draft_start_schedule_list = pop_array(param.draft_start_schedule_list, (obj) => { return pop_draft_schedule_data(obj); });
			data.draft_end_schedule_list = pop_array(param.draft_end_schedule_list, (obj) => { return pop_draft_schedule_data(obj); });
			data.draft_result_schedule_list = pop_array(param.draft_result_schedule_list, (obj) => { return pop_draft_schedule_data(obj); });
			return data;
		}

		/// <summary>
		/// One schedule point: an int type from pop_enum and a 32-bit unixtime, which can hold
		/// seconds up to 4294967295.
		/// </summary>
		public static ScheduleData pop_schedule_data(JsonScheduleData param)
		{
			ScheduleData data = new ScheduleData();
			data.schedule_type = pop_enum(param.schedule_type);
			data.unixtime = pop_uint32(param.unixtime);
			return data;
		}

		/// <summary>
		/// Copies three scalar fields and four enum fields, then maps schedule_data; e.g. a
		/// two-entry input yields two new ScheduleData objects in the same order, each with its own
		/// schedule_type and unixtime.
		/// </summary>
		public static ServerStatusData pop_server_status_data(JsonServerStatusData param)
		{
			ServerStatusData data = new ServerStatusData();
			data.is_valid = pop_uint8(param.is_valid);
			data.is_switch_group = pop_uint8(param.is_switch_group);
			data.next_contact_unixtime = pop_uint32(param.next_contact_unixtime);
			data.match_status = pop_enum(param.match_status);
			data.draft_status = pop_enum(param.draft_status);
			data.season_status = pop_enum(param.season_status);
			data.delimiter_type = pop_enum(param.delimiter_type);
			data.schedule_data = pop_array(param.schedule_data, (obj) => { return pop_schedule_data(obj); });
			return data;
		}

		/// <summary>
		/// Copies eleven fields: idx, team_id and is_user are bytes, color, logo, prefecture, user
		/// and power values are unsigned 32-bit, and league_type stays a plain int from pop_enum.
		/// </summary>
		public static NewTeamData pop_new_team_data(JsonNewTeamData param)
		{
			NewTeamData data = new NewTeamData();
			data.idx = pop_uint8(param.idx);
			data.team_id = pop_uint8(param.team_id);
			data.team_name = pop_string(param.team_name, 256);
			data.team_color_id = pop_uint32(param.team_color_id);
			data.team_logo_id = pop_uint32(param.team_logo_id);
			data.team_prefecture_id = pop_uint32(param.team_prefecture_id);
			data.is_user = pop_uint8(param.is_user);
			data.user_id = pop_uint32(param.user_id);
			data.league_type = pop_enum(param.league_type);
			data.platform_id = pop_string(param.platform_id, 256);
			data.team_power = pop_uint32(param.team_power);
			return data;
		}

		/// <summary>
		/// Win, lose and draw counts are bytes and so limited to 0..255, while games_bihind and
		/// win_rate are signed 16-bit and may be negative.
		/// </summary>
		public static NewTeamResultData pop_new_team_result_data(JsonNewTeamResultData param)
		{
			NewTeamResultData data = new NewTeamResultData();
			data.idx = pop_uint8(param.idx);
			data.team_id = pop_uint8(param.team_id);
			data.rank = pop_uint8(param.rank);
			data.win_num = pop_uint8(param.win_num);
			data.lose_num = pop_uint8(param.lose_num);
			data.draw_num = pop_uint8(param.draw_num);
			data.games_bihind = pop_int16(param.games_bihind);
			data.win_rate = pop_int16(param.win_rate);
			return data;
		}

		/// <summary>
		/// Widths differ from same-named fields elsewhere: match_num is 16-bit and draft_num 32-bit
		/// here, whereas the timing schedule records carry both as bytes.
		/// </summary>
		public static NewWorldData pop_new_world_data(JsonNewWorldData param)
		{
			NewWorldData data = new NewWorldData();
			data.year = pop_uint32(param.year);
			data.match_num = pop_uint16(param.match_num);
			data.draft_num = pop_uint32(param.draft_num);
			data.matching_serial_num = pop_uint32(param.matching_serial_num);
			data.season_status = pop_uint8(param.season_status);
			data.draft_progress_status = pop_uint8(param.draft_progress_status);
			return data;
		}

		/// <summary>
		/// Copies twenty fields. All numbers except team_id and idx (bytes) and tutorial_id (signed
		/// int) are unsigned 32-bit, so tutorial_id is the only numeric field here able to hold a
		/// negative value.
		/// </summary>
		public static PlayerData pop_player_data(JsonPlayerData param)
		{
			PlayerData data = new PlayerData();
			data.user_id = pop_uint32(param.user_id);
			data.user_name = pop_string(param.user_name, 256);
			data.team_name = pop_string(param.team_name, 256);
			data.team_id = pop_uint8(param.team_id);
			data.team_home_id = pop_uint32(param.team_home_id);
			data.team_home_id_2 = pop_uint32(param.team_home_id_2);
			data.team_color_id = pop_uint32(param.team_color_id);
			data.team_logo_id = pop_uint32(param.team_logo_id);
			data.level = pop_uint32(param.level);
			data.money = pop_uint32(param.money);
			data.year = pop_uint32(param.year);
			data.stamina = pop_uint32(param.stamina);
			data.stamina_max = pop_uint32(param.stamina_max);
			data.stamina_last_recover_time = pop_uint32(param.stamina_last_recover_time);
			data.active_time_ut = pop_uint32(param.active_time_ut);
			data.draft_point = pop_uint32(param.draft_point);
			data.stadium_level = pop_uint32(param.stadium_level);
			data.stadium_exp = pop_uint32(param.stadium_exp);
			data.tutorial_id = pop_int32(param.tutorial_id);
			data.idx = pop_uint8(param.idx);
			return data;
		}

		/// <summary>
		/// Pairs an index with an int rank from pop_enum and an unsigned point total.
		/// </summary>
		public static TeamPowerData pop_team_power_data(JsonTeamPowerData param)
		{
			TeamPowerData data = new TeamPowerData();
			data.idx = pop_uint8(param.idx);
			data.team_rank = pop_enum(param.team_rank);
			data.point = pop_uint32(param.point);
			return data;
		}

		/// <summary>
		/// Four unsigned 32-bit values, year plus three rank numbers, each copied on its own with
		/// no relation checked between them.
		/// </summary>
		public static SeasonRecordData pop_season_record_data(JsonSeasonRecordData param)
		{
			SeasonRecordData data = new SeasonRecordData();
			data.year = pop_uint32(param.year);
			data.pennant_rank = pop_uint32(param.pennant_rank);
			data.cs_rank = pop_uint32(param.cs_rank);
			data.js_rank = pop_uint32(param.js_rank);
			return data;
		}

		/// <summary>
		/// A schedule id with signed 16-bit top and bottom scores; NewMatchData collects these per
		/// matchup.
		/// </summary>
		public static NewScoreData pop_new_score_data(JsonNewScoreData param)
		{
			NewScoreData data = new NewScoreData();
			data.schedule_id = pop_uint32(param.schedule_id);
			data.top_score = pop_int16(param.top_score);
			data.bottom_score = pop_int16(param.bottom_score);
			return data;
		}

		/// <summary>
		/// Nests scores one level deep: each score_data element goes through pop_new_score_data, so
		/// a matchup with three entries yields three NewScoreData objects in the same order.
		/// </summary>
		public static NewMatchData pop_new_match_data(JsonNewMatchData param)
		{
			NewMatchData data = new NewMatchData();
			data.top_idx = pop_uint8(param.top_idx);
			data.bottom_idx = pop_uint8(param.bottom_idx);
			data.series_num = pop_uint8(param.series_num);
			data.score_data = pop_array(param.score_data, (obj) => { return pop_new_score_data(obj); });
			return data;
		}

		/// <summary>
		/// Adds a second nesting level, since each match_data element is a NewMatchData that maps
		/// its own score_data. One round call therefore walks round, then matches, then scores, and
		/// a null array at any level abandons the round.
		/// </summary>
		public static NewRoundData pop_new_round_data(JsonNewRoundData param)
		{
			NewRoundData data = new NewRoundData();
			data.is_interleague = pop_uint8(param.is_interleague);
			data.match_num = pop_uint8(param.match_num);
			data.match_time = pop_uint32(param.match_time);
			data.match_data = pop_array(param.match_data, (obj) => { return pop_new_match_data(obj); });
			return data;
		}

		/// <summary>
		/// draft_point is 16-bit here (0..65535), while PlayerData carries draft_point as 32-bit.
		/// </summary>
		public static NewDraftPointData pop_new_draft_point_data(JsonNewDraftPointData param)
		{
			NewDraftPointData data = new NewDraftPointData();
			data.schedule_id = pop_uint32(param.schedule_id);
			data.draft_point = pop_uint16(param.draft_point);
			return data;
		}

		/// <summary>
		/// The delimiter type is a byte here rather than an int from pop_enum as in most other
		/// records.
		/// </summary>
		public static SeasonDelimiterData pop_season_delimiter_data(JsonSeasonDelimiterData param)
		{
			SeasonDelimiterData data = new SeasonDelimiterData();
			data.season_delimiter_type = pop_uint8(param.season_delimiter_type);
			data.time = pop_string(param.time, 256);
			return data;
		}

		/// <summary>
		/// Scores are unsigned 16-bit here (0..65535), whereas NewScoreData carries signed 16-bit
		/// scores; match_result stays a plain int.
		/// </summary>
		public static OpponentResultRoundData pop_opponent_result_round_data(JsonOpponentResultRoundData param)
		{
			OpponentResultRoundData data = new OpponentResultRoundData();
			data.round_num = pop_uint8(param.round_num);
			data.match_num = pop_uint8(param.match_num);
			data.schedule_id = pop_uint32(param.schedule_id);
			data.idx = pop_uint8(param.idx);
			data.top_score = pop_uint16(param.top_score);
			data.bottom_score = pop_uint16(param.bottom_score);
			data.match_result = pop_enum(param.match_result);
			return data;
		}

		/// <summary>
		/// Copies the delimiter and round count, then maps each round entry; the mapped array
		/// length comes from the input array, not from round_num.
		/// </summary>
		public static OpponentResultData pop_opponent_result_data(JsonOpponentResultData param)
		{
			OpponentResultData data = new OpponentResultData();
			data.delimiter_type = pop_enum(param.delimiter_type);
			data.round_num = pop_uint8(param.round_num);
			data.opponent_result_round_data = pop_array(param.opponent_result_round_data, (obj) => { return pop_opponent_result_round_data(obj); });
			return data;
		}

		/// <summary>
		/// One reward line: an int item_type plus unsigned id and count.
		/// </summary>
		public static MonthlyAddItemData pop_monthly_add_item_data(JsonMonthlyAddItemData param)
		{
			MonthlyAddItemData data = new MonthlyAddItemData();
			data.item_type = pop_enum(param.item_type);
			data.item_id = pop_uint32(param.item_id);
			data.item_num = pop_uint32(param.item_num);
			return data;
		}

		/// <summary>
		/// Six unsigned 16-bit statistics per card; each is limited to 0..65535 by type, so a rate
		/// carried here must already be a whole number in that range.
		/// </summary>
		public static MonthlyEvaluationData pop_monthly_evaluation_data(JsonMonthlyEvaluationData param)
		{
			MonthlyEvaluationData data = new MonthlyEvaluationData();
			data.card_id = pop_uint32(param.card_id);
			data.member_match_batter_batting_rate = pop_uint16(param.member_match_batter_batting_rate);
			data.member_match_batter_hr_num = pop_uint16(param.member_match_batter_hr_num);
			data.member_match_pitcher_defense_rate = pop_uint16(param.member_match_pitcher_defense_rate);
			data.member_match_pitcher_win_num = pop_uint16(param.member_match_pitcher_win_num);
			data.member_match_pitcher_hold_num = pop_uint16(param.member_match_pitcher_hold_num);
			data.member_match_pitcher_save_num = pop_uint16(param.member_match_pitcher_save_num);
			return data;
		}

		/// <summary>
		/// burst_event_unique_id is parsed from text and is the only step here that can throw; the
		/// remaining eight fields are pass-throughs.
		/// </summary>
		public static BurstEventData pop_burst_event_data(JsonBurstEventData param)
		{
			BurstEventData data = new BurstEventData();
			data.burst_event_unique_id = pop_uint64(param.burst_event_unique_id);
			data.user_id = pop_uint32(param.user_id);
			data.delimiter_type = pop_enum(param.delimiter_type);
			data.event_id = pop_uint32(param.event_id);
			data.card_id = pop_uint32(param.card_id);
			data.other_user_name = pop_string(param.other_user_name, 256);
			data.is_new = pop_uint8(param.is_new);
			data.is_disp = pop_uint8(param.is_disp);
			data.disp_time = pop_string(param.disp_time, 256);
			return data;
		}

		/// <summary>
		/// A byte progress status paired with a time string.
		/// </summary>
		public static NewDraftTimeData pop_new_draft_time_data(JsonNewDraftTimeData param)
		{
			NewDraftTimeData data = new NewDraftTimeData();
			data.progress_status = pop_uint8(param.progress_status);
			data.time = pop_string(param.time, 256);
			return data;
		}

		/// <summary>
		/// get_user_idx is mapped byte by byte, giving a new byte array of the same length rather
		/// than the input array itself.
		/// </summary>
		public static NewDraftCharaData pop_new_draft_chara_data(JsonNewDraftCharaData param)
		{
			NewDraftCharaData data = new NewDraftCharaData();
			data.idx = pop_uint8(param.idx);
			data.card_id = pop_uint32(param.card_id);
			data.contract_period = pop_uint8(param.contract_period);
			data.get_user_idx = pop_array(param.get_user_idx, (obj) => { return pop_uint8(obj); });
			data.bet_min = pop_uint32(param.bet_min);
			data.start_time = pop_string(param.start_time, 256);
			data.end_time = pop_string(param.end_time, 256);
			data.discover_bonus_rate = pop_uint32(param.discover_bonus_rate);
			data.is_new = pop_uint8(param.is_new);
			return data;
		}

		/// <summary>
		/// One bet: bettor index and rank as bytes, point as unsigned 32-bit.
		/// </summary>
		public static NewTeamBetData pop_new_team_bet_data(JsonNewTeamBetData param)
		{
			NewTeamBetData data = new NewTeamBetData();
			data.user_idx = pop_uint8(param.user_idx);
			data.point = pop_uint32(param.point);
			data.draft_rank = pop_uint8(param.draft_rank);
			return data;
		}

		/// <summary>
		/// Each entry holds one idx and the bets on it; every team_bet_data element becomes a
		/// NewTeamBetData in input order.
		/// </summary>
		public static NewDraftCharaBetData pop_new_draft_chara_bet_data(JsonNewDraftCharaBetData param)
		{
			NewDraftCharaBetData data = new NewDraftCharaBetData();
			data.idx = pop_uint8(param.idx);
			data.team_bet_data = pop_array(param.team_bet_data, (obj) => { return pop_new_team_bet_data(obj); });
			return data;
		}

		/// <summary>
		/// percent is a byte, so by type it spans 0..255; nothing here checks that it stays at or
		/// below 100.
		/// </summary>
		public static LotteryData pop_lottery_data(JsonLotteryData param)
		{
			LotteryData data = new LotteryData();
			data.user_idx = pop_uint8(param.user_idx);
			data.percent = pop_uint8(param.percent);
			return data;
		}

		/// <summary>
		/// Groups lottery entries under one idx; the percent values of the entries are copied as
		/// they are and not summed or checked against each other.
		/// </summary>
		public static DraftCharaLotteryData pop_draft_chara_lottery_data(JsonDraftCharaLotteryData param)
		{
			DraftCharaLotteryData data = new DraftCharaLotteryData();
			data.idx = pop_uint8(param.idx);
			data.lottery_data = pop_array(param.lottery_data, (obj) => { return pop_lottery_data(obj); });
			return data;
		}

		/// <summary>
		/// card_id and target_rank are unsigned 32-bit, percent a byte.
		/// </summary>
		public static DraftTargetCharaData pop_draft_target_chara_data(JsonDraftTargetCharaData param)
		{
			DraftTargetCharaData data = new DraftTargetCharaData();
			data.card_id = pop_uint32(param.card_id);
			data.target_rank = pop_uint32(param.target_rank);
			data.percent = pop_uint8(param.percent);
			return data;
		}

		/// <summary>
		/// Reuses pop_new_team_data for the nested team, so a team here is converted exactly as in
		/// the standalone team lists, then adds rank and the mapped chara_list.
		/// </summary>
		public static DraftResultTeamData pop_draft_result_team_data(JsonDraftResultTeamData param)
		{
			DraftResultTeamData data = new DraftResultTeamData();
			data.team_data = pop_new_team_data(param.team_data);
			data.rank = pop_uint8(param.rank);
			data.chara_list = pop_array(param.chara_list, (obj) => { return pop_draft_target_chara_data(obj); });
			return data;
		}

		/// <summary>
		/// An int type from pop_enum with unsigned value and ratio, copied independently.
		/// </summary>
		public static DraftCorrectionData pop_draft_correction_data(JsonDraftCorrectionData param)
		{
			DraftCorrectionData data = new DraftCorrectionData();
			data.type = pop_enum(param.type);
			data.value = pop_uint32(param.value);
			data.ratio = pop_uint32(param.ratio);
			return data;
		}

		/// <summary>
		/// id is parsed from text and can throw; the two display strings pass through unchanged.
		/// </summary>
		public static DraftUpdateData pop_draft_update_data(JsonDraftUpdateData param)
		{
			DraftUpdateData data = new DraftUpdateData();
			data.id = pop_uint64(param.id);
			data.is_new = pop_uint8(param.is_new);
			data.draft_update_type = pop_enum(param.draft_update_type);
			data.disp_str = pop_string(param.disp_str, 256);
			data.time_str = pop_string(param.time_str, 256);
			return data;
		}

		/// <summary>
		/// An index byte with an unsigned 32-bit bonus rate.
		/// </summary>
		public static DraftOwnDiscoverData pop_draft_own_discover_data(JsonDraftOwnDiscoverData param)
		{
			DraftOwnDiscoverData data = new DraftOwnDiscoverData();
			data.idx = pop_uint8(param.idx);
			data.bonus_rate = pop_uint32(param.bonus_rate);
			return data;
		}

		/// <summary>
		/// The widest converter: a 64-bit member_id parsed from text, position, order and flag
		/// bytes, 16-bit stamina, seven parameters each with value, _exp, _lv and _item as unsigned
		/// 32-bit (twenty-eight fields), then a mapped skill array and evolve_count.
		/// </summary>
		public static NewMemberData pop_new_member_data(JsonNewMemberData param)
		{
			NewMemberData data = new NewMemberData();
			// member_id is the first field converted, so malformed text throws before anything
			// else is read; on any failure the half-built object never leaves this method.
			data.member_id = pop_uint64(param.member_id);
			data.idx = pop_uint32(param.idx);
			data.card_id = pop_uint32(param.card_id);
			data.atk_position = pop_uint8(param.atk_position);
			data.def_position = pop_uint8(param.def_position);
			data.member_type = pop_uint8(param.member_type);
			data.level = pop_uint8(param.level);
			data.exp = pop_uint32(param.exp);
			data.contract_period = pop_uint8(param.contract_period);
			data.contract_period_end = pop_uint8(param.contract_period_end);
			data.tension = pop_uint8(param.tension);
			data.is_favorite = pop_uint8(param.is_favorite);
			data.pitcher_type = pop_uint8(param.pitcher_type);
			data.bench_type = pop_uint8(param.bench_type);
			data.pitcher_order = pop_uint8(param.pitcher_order);
			data.batter_order = pop_uint8(param.batter_order);
			data.stamina = pop_uint16(param.stamina);
			data.stamina_max = pop_uint16(param.stamina_max);
			data.p_hit_tech = pop_uint32(param.p_hit_tech);
			data.p_hit_tech_exp = pop_uint32(param.p_hit_tech_exp);
			data.p_hit_tech_lv = pop_uint32(param.p_hit_tech_lv);
			data.p_hit_tech_item = pop_uint32(param.p_hit_tech_item);
			data.p_hit_power = pop_uint32(param.p_hit_power);
			data.p_hit_power_exp = pop_uint32(param.p_hit_power_exp);
			data.p_hit_power_lv = pop_uint32(param.p_hit_power_lv);
			data.p_hit_power_item = pop_uint32(param.p_hit_power_item);
			data.p_throw_tech = pop_uint32(param.p_throw_tech);
			data.p_throw_tech_exp = pop_uint32(param.p_throw_tech_exp);
			data.p_throw_tech_lv = pop_uint32(param.p_throw_tech_lv);
			data.p_throw_tech_item = pop_uint32(param.p_throw_tech_item);
			data.p_throw_power = pop_uint32(param.p_throw_power);
			data.p_throw_power_exp = pop_uint32(param.p_throw_power_exp);
			data.p_throw_power_lv = pop_uint32(param.p_throw_power_lv);
			data.p_throw_power_item = pop_uint32(param.p_throw_power_item);
			data.p_throw_change_ball = pop_uint32(param.p_throw_change_ball);
			data.p_throw_change_ball_exp = pop_uint32(param.p_throw_change_ball_exp);
			data.p_throw_change_ball_lv = pop_uint32(param.p_throw_change_ball_lv);
			data.p_throw_change_ball_item = pop_uint32(param.p_throw_change_ball_item);
			data.p_speed = pop_uint32(param.p_speed);
			data.p_speed_exp = pop_uint32(param.p_speed_exp);
			data.p_speed_lv = pop_uint32(param.p_speed_lv);
			data.p_speed_item = pop_uint32(param.p_speed_item);
			data.p_defense = pop_uint32(param.p_defense);
			data.p_defense_exp = pop_uint32(param.p_defense_exp);
			data.p_defense_lv = pop_uint32(param.p_defense_lv);
			data.p_defense_item = pop_uint32(param.p_defense_item);
			// Copies skill ids into a new uint array of the same length; the ids are not looked up
			// or validated here.
			data.skill = pop_array(param.skill, (obj) => { return pop_uint32(obj); });
			data.evolve_count = pop_uint8(param.evolve_count);
			return data;
		}

		/// <summary>
		/// Seven unsigned role counts copied independently; no total across them is computed.
		/// </summary>
		public static OrderInfo pop_order_info(JsonOrderInfo param)
		{
			OrderInfo data = new OrderInfo();
			data.starter_num = pop_uint32(param.starter_num);
			data.relief_num = pop_uint32(param.relief_num);
			data.setupper_num = pop_uint32(param.setupper_num);
			data.closer_num = pop_uint32(param.closer_num);
			data.pinch_hitter_num = pop_uint32(param.pinch_hitter_num);
			data.substitute_runner_num = pop_uint32(param.substitute_runner_num);
			data.defense_personnel_num = pop_uint32(param.defense_personnel_num);
			return data;
		}

		/// <summary>
		/// An int record type with unsigned value and multiple.
		/// </summary>
		public static RecordInfo pop_record_info(JsonRecordInfo param)
		{
			RecordInfo data = new RecordInfo();
			data.personal_record_type = pop_enum(param.personal_record_type);
			data.value = pop_uint32(param.value);
			data.multiple = pop_uint32(param.multiple);
			return data;
		}

		/// <summary>
		/// An int reward type with an unsigned value.
		/// </summary>
		public static RewardInfo pop_reward_info(JsonRewardInfo param)
		{
			RewardInfo data = new RewardInfo();
			data.season_reward_type = pop_enum(param.season_reward_type);
			data.value = pop_uint32(param.value);
			return data;
		}

		/// <summary>
		/// Keys a list of RecordInfo entries by a member_id parsed from text; the parse runs before
		/// the list is mapped.
		/// </summary>
		public static MemberRecordInfo pop_member_record_info(JsonMemberRecordInfo param)
		{
			MemberRecordInfo data = new MemberRecordInfo();
			data.member_id = pop_uint64(param.member_id);
			data.record_info = pop_array(param.record_info, (obj) => { return pop_record_info(obj); });
			return data;
		}

		/// <summary>
		/// Same shape as MemberRecordInfo, but the list elements are RewardInfo.
		/// </summary>
		public static MemberRewardInfo pop_member_reward_info(JsonMemberRewardInfo param)
		{
			MemberRewardInfo data = new MemberRewardInfo();
			data.member_id = pop_uint64(param.member_id);
			data.reward_info = pop_array(param.reward_info, (obj) => { return pop_reward_info(obj); });
			return data;
		}

		/// <summary>
		/// Carries only the member id and the order and position fields, a subset of NewMemberData;
		/// idx is 32-bit here, as in NewMemberData.
		/// </summary>
		public static NewSettingOrderMemberData pop_new_setting_order_member_data(JsonNewSettingOrderMemberData param)
		{
			NewSettingOrderMemberData data = new NewSettingOrderMemberData();
			data.member_id = pop_uint64(param.member_id);
			data.idx = pop_uint32(param.idx);
			data.atk_position = pop_uint8(param.atk_position);
			data.def_position = pop_uint8(param.def_position);
			data.member_type = pop_uint8(param.member_type);
			data.pitcher_order = pop_uint8(param.pitcher_order);
			data.batter_order = pop_uint8(param.batter_order);
			data.pitcher_type = pop_uint8(param.pitcher_type);
			data.bench_type = pop_uint8(param.bench_type);
			return data;
		}

		/// <summary>
		/// The three arrays are mapped independently; pop_array does not relate their lengths, so
		/// member_data, member_record_info and member_reward_info keep whatever counts the input
		/// had.
		/// </summary>
		public static GroupAllMemberData pop_group_all_member_data(JsonGroupAllMemberData param)
		{
			GroupAllMemberData data = new GroupAllMemberData();
			data.idx = pop_uint32(param.idx);
			data.member_data = pop_array(param.member_data, (obj) => { return pop_new_member_data(obj); });
			data.member_record_info = pop_array(param.member_record_info, (obj) => { return pop_member_record_info(obj); });
			data.member_reward_info = pop_array(param.member_reward_info, (obj) => { return pop_member_reward_info(obj); });
			return data;
		}

		/// <summary>
		/// Player board position as unsigned coordinates.
		/// </summary>
		public static SugorokuLogMovePlayerData pop_sugoroku_log_move_player_data(JsonSugorokuLogMovePlayerData param)
		{
			SugorokuLogMovePlayerData data = new SugorokuLogMovePlayerData();
			data.x = pop_uint32(param.x);
			data.y = pop_uint32(param.y);
			return data;
		}

		/// <summary>
		/// An NPC id with unsigned coordinates in the same form as the player move entry.
		/// </summary>
		public static SugorokuLogMoveNpcData pop_sugoroku_log_move_npc_data(JsonSugorokuLogMoveNpcData param)
		{
			SugorokuLogMoveNpcData data = new SugorokuLogMoveNpcData();
			data.npc_id = pop_uint32(param.npc_id);
			data.x = pop_uint32(param.x);
			data.y = pop_uint32(param.y);
			return data;
		}

		/// <summary>
		/// Signed count and detail id.
		/// </summary>
		public static AddItemNpcData pop_add_item_npc_data(JsonAddItemNpcData param)
		{
			AddItemNpcData data = new AddItemNpcData();
			data.num = pop_int32(param.num);
			data.detail_id = pop_int32(param.detail_id);
			return data;
		}

		/// <summary>
		/// card_id is a signed int here, while most other card_id fields in this class are unsigned
		/// 32-bit.
		/// </summary>
		public static AddDraftCharaNpcData pop_add_draft_chara_npc_data(JsonAddDraftCharaNpcData param)
		{
			AddDraftCharaNpcData data = new AddDraftCharaNpcData();
			data.card_id = pop_int32(param.card_id);
			return data;
		}

		/// <summary>
		/// Seven signed 32-bit parameters, so unlike the unsigned p_* values of NewMemberData these
		/// can be negative.
		/// </summary>
		public static ParamUpNpcData pop_param_up_npc_data(JsonParamUpNpcData param)
		{
			ParamUpNpcData data = new ParamUpNpcData();
			data.param_hit_power = pop_int32(param.param_hit_power);
			data.param_hit_tech = pop_int32(param.param_hit_tech);
			data.param_speed = pop_int32(param.param_speed);
			data.param_throw_power = pop_int32(param.param_throw_power);
			data.param_throw_tech = pop_int32(param.param_throw_tech);
			data.param_throw_change_ball = pop_int32(param.param_throw_change_ball);
			data.param_defense = pop_int32(param.param_defense);
			return data;
		}

		/// <summary>
		/// A single signed effect_num.
		/// </summary>
		public static UpdateStatusNpcData pop_update_status_npc_data(JsonUpdateStatusNpcData param)
		{
			UpdateStatusNpcData data = new UpdateStatusNpcData();
			data.effect_num = pop_int32(param.effect_num);
			return data;
		}

		/// <summary>
		/// An int cumber_type from pop_enum with a signed effect_num.
		/// </summary>
		public static CumberNpcData pop_cumber_npc_data(JsonCumberNpcData param)
		{
			CumberNpcData data = new CumberNpcData();
			data.cumber_type = pop_enum(param.cumber_type);
			data.effect_num = pop_int32(param.effect_num);
			return data;
		}

		/// <summary>
		/// The same seven signed parameters as ParamUpNpcData plus effect_num; the two converters
		/// are separate, so a change to one field list leaves the other as it is.
		/// </summary>
		public static EventNpcData pop_event_npc_data(JsonEventNpcData param)
		{
			EventNpcData data = new EventNpcData();
			data.param_hit_power = pop_int32(param.param_hit_power);
			data.param_hit_tech = pop_int32(param.param_hit_tech);
			data.param_speed = pop_int32(param.param_speed);
			data.param_throw_power = pop_int32(param.param_throw_power);
			data.param_throw_tech = pop_int32(param.param_throw_tech);
			data.param_throw_change_ball = pop_int32(param.param_throw_change_ball);
			data.param_defense = pop_int32(param.param_defense);
			data.effect_num = pop_int32(param.effect_num);
			return data;
		}

		/// <summary>
		/// Copies six unsigned ids, turn and coordinates, then maps six NPC payload arrays, each
		/// with its own converter.
		/// </summary>
		public static SugorokuNpcData pop_sugoroku_npc_data(JsonSugorokuNpcData param)
		{
			SugorokuNpcData data = new SugorokuNpcData();
			data.npc_unique_id = pop_uint32(param.npc_unique_id);
			data.npc_id = pop_uint32(param.npc_id);
			data.town_chara_id = pop_uint32(param.town_chara_id);
			data.disp_turn = pop_uint32(param.disp_turn);
			data.x = pop_uint32(param.x);
			data.y = pop_uint32(param.y);
			// A null in any of these six arrays throws and abandons the whole NPC; an empty array
			// simply yields an empty list of that payload.
			data.add_item_npc_data = pop_array(param.add_item_npc_data, (obj) => { return pop_add_item_npc_data(obj); });
			data.add_draft_chara_npc_data = pop_array(param.add_draft_chara_npc_data, (obj) => { return pop_add_draft_chara_npc_data(obj); });
			data.param_up_npc_data = pop_array(param.param_up_npc_data, (obj) => { return pop_param_up_npc_data(obj); });
			data.update_status_npc_data = pop_array(param.update_status_npc_data, (obj) => { return pop_update_status_npc_data(obj); });
			data.cumber_npc_data = pop_array(param.cumber_npc_data, (obj) => { return pop_cumber_npc_data(obj); });
			data.event_npc_data = pop_array(param.event_npc_data, (obj) => { return pop_event_npc_data(obj); });
			return data;
		}

		/// <summary>
		/// Signed effect and boost amounts plus an int param_type.
		/// </summary>
		public static SugorokuCellStatus pop_sugoroku_cell_status(JsonSugorokuCellStatus param)
		{
			SugorokuCellStatus data = new SugorokuCellStatus();
			data.effect_num = pop_int32(param.effect_num);
			data.boost_effect_num = pop_int32(param.boost_effect_num);
			data.param_type = pop_enum(param.param_type);
			return data;
		}

		/// <summary>
		/// Signed effect and item id with two int enum fields.
		/// </summary>
		public static SugorokuCellItemStatus pop_sugoroku_cell_item_status(JsonSugorokuCellItemStatus param)
		{
			SugorokuCellItemStatus data = new SugorokuCellItemStatus();
			data.effect_num = pop_int32(param.effect_num);
			data.param_type = pop_enum(param.param_type);
			data.item_id = pop_int32(param.item_id);
			data.sugoroku_cell_effect_type = pop_enum(param.sugoroku_cell_effect_type);
			return data;
		}

		/// <summary>
		/// An int event type with an unsigned event id; identical in shape to SugorokuCellEvent
		/// below but built by a separate converter.
		/// </summary>
		public static SugorokuCellQuestion pop_sugoroku_cell_question(JsonSugorokuCellQuestion param)
		{
			SugorokuCellQuestion data = new SugorokuCellQuestion();
			data.event_type = pop_enum(param.event_type);
			data.event_id = pop_uint32(param.event_id);
			return data;
		}

		public static SugorokuCellEvent pop_sugoroku_cell_event(JsonSugorokuCellEvent param)
		{
			SugorokuCellEvent data = new SugorokuCellEvent();
			data.event_type = pop_enum(param.event_type);
			data.event_id = pop_uint32(param.event_id);
			return data;
		}

		/// <summary>
		/// A single signed stamina effect.
		/// </summary>
		public static SugorokuCellStamina pop_sugoroku_cell_stamina(JsonSugorokuCellStamina param)
		{
			SugorokuCellStamina data = new SugorokuCellStamina();
			data.effect_num = pop_int32(param.effect_num);
			return data;
		}

		/// <summary>
		/// Signed item id and count with an int item type.
		/// </summary>
		public static SugorokuCellItem pop_sugoroku_cell_item(JsonSugorokuCellItem param)
		{
			SugorokuCellItem data = new SugorokuCellItem();
			data.item_id = pop_int32(param.item_id);
			data.item_type = pop_enum(param.item_type);
			data.num = pop_int32(param.num);
			return data;
		}

		/// <summary>
		/// Parses item_unique_id from text; this is the only field and the only possible failure.
		/// </summary>
		public static SugorokuTakeItem pop_sugoroku_take_item(JsonSugorokuTakeItem param)
		{
			SugorokuTakeItem data = new SugorokuTakeItem();
			data.item_unique_id = pop_uint64(param.item_unique_id);
			return data;
		}

		/// <summary>
		/// Copies coordinates, five byte flags and an int effect type, then seven effect arrays;
		/// the arrays are mapped independently, so a cell can come out with entries in several of
		/// them at once.
		/// </summary>
		public static SugorokuCellData pop_sugoroku_cell_data(JsonSugorokuCellData param)
		{
			SugorokuCellData data = new SugorokuCellData();
			data.x = pop_uint32(param.x);
			data.y = pop_uint32(param.y);
			data.is_start = pop_uint8(param.is_start);
			data.is_goal = pop_uint8(param.is_goal);
			data.is_block = pop_uint8(param.is_block);
			data.is_chara_event = pop_uint8(param.is_chara_event);
			data.is_shuffle = pop_uint8(param.is_shuffle);
			data.sugoroku_cell_effect_type = pop_enum(param.sugoroku_cell_effect_type);
			data.sugoroku_cell_status = pop_array(param.sugoroku_cell_status, (obj) => { return pop_sugoroku_cell_status(obj); });
			data.sugoroku_cell_stamina = pop_array(param.sugoroku_cell_stamina, (obj) => { return pop_sugoroku_cell_stamina(obj); });
			data.sugoroku_cell_question = pop_array(param.sugoroku_cell_question, (obj) => { return pop_sugoroku_cell_question(obj); });
			data.sugoroku_cell_event = pop_array(param.sugoroku_cell_event, (obj) => { return pop_sugoroku_cell_event(obj); });
			data.sugoroku_cell_item = pop_array(param.sugoroku_cell_item, (obj) => { return pop_sugoroku_cell_item(obj); });
			// Fever entries use the same converter as sugoroku_cell_status, so each is a
			// SugorokuCellStatus with effect_num, boost_effect_num and param_type.
			data.sugoroku_cell_fever = pop_array(param.sugoroku_cell_fever, (obj) => { return pop_sugoroku_cell_status(obj); });
			data.sugoroku_cell_item_status = pop_array(param.sugoroku_cell_item_status, (obj) => { return pop_sugoroku_cell_item_status(obj); });
			return data;
		}

		/// <summary>
		/// An int param type with a signed experience amount.
		/// </summary>
		public static MemberGetExpData pop_member_get_exp_data(JsonMemberGetExpData param)
		{
			MemberGetExpData data = new MemberGetExpData();
			data.param_type = pop_enum(param.param_type);
			data.add_exp = pop_int32(param.add_exp);
			return data;
		}

		/// <summary>
		/// Same fields as SugorokuCellItem in a different order: int item type, signed id and
		/// count.
		/// </summary>
		public static GetNpcItemData pop_get_npc_item_data(JsonGetNpcItemData param)
		{
			GetNpcItemData data = new GetNpcItemData();
			data.item_type = pop_enum(param.item_type);
			data.item_id = pop_int32(param.item_id);
			data.num = pop_int32(param.num);
			return data;
		}

		/// <summary>
		/// Two unsigned endpoints and a signed life value.
		/// </summary>
		public static SugorokuRoadData pop_sugoroku_road_data(JsonSugorokuRoadData param)
		{
			SugorokuRoadData data = new SugorokuRoadData();
			data.start_x = pop_uint32(param.start_x);
			data.start_y = pop_uint32(param.start_y);
			data.end_x = pop_uint32(param.end_x);
			data.end_y = pop_uint32(param.end_y);
			data.life = pop_int32(param.life);
			return data;
		}

		/// <summary>
		/// Three 16-bit totals plus a new array of MVP card ids mapped from the input.
		/// </summary>
		public static MatchRecordData pop_match_record_data(JsonMatchRecordData param)
		{
			MatchRecordData data = new MatchRecordData();
			data.score = pop_uint16(param.score);
			data.hit_num = pop_uint16(param.hit_num);
			data.error_num = pop_uint16(param.error_num);
			data.mvp_card_id = pop_array(param.mvp_card_id, (obj) => { return pop_uint32(obj); });
			return data;
		}

		/// <summary>
		/// Eight tallies mapped with mixed element widths: straight_win to 16-bit, hammering and
		/// cycle_hit to 32-bit, and the other five to bytes.
		/// </summary>
		public static MatchDpData pop_match_dp_data(JsonMatchDpData param)
		{
			MatchDpData data = new MatchDpData();
			data.dp = pop_uint32(param.dp);
			data.dp_town_status = pop_int32(param.dp_town_status);
			data.win = pop_array(param.win, (obj) => { return pop_uint8(obj); });
			data.lose = pop_array(param.lose, (obj) => { return pop_uint8(obj); });
			data.draw = pop_array(param.draw, (obj) => { return pop_uint8(obj); });
			data.straight_win = pop_array(param.straight_win, (obj) => { return pop_uint16(obj); });
			data.shutout = pop_array(param.shutout, (obj) => { return pop_uint8(obj); });
			data.hammering = pop_array(param.hammering, (obj) => { return pop_uint32(obj); });
			data.cycle_hit = pop_array(param.cycle_hit, (obj) => { return pop_uint32(obj); });
			data.perfect_game = pop_array(param.perfect_game, (obj) => { return pop_uint8(obj); });
			return data;
		}

		/// <summary>
		/// Unsigned 16-bit inning and score.
		/// </summary>
		public static MatchScoreData pop_match_score_data(JsonMatchScoreData param)
		{
			MatchScoreData data = new MatchScoreData();
			data.inning = pop_uint16(param.inning);
			data.score = pop_uint16(param.score);
			return data;
		}

		/// <summary>
		/// A card id with its 16-bit season home run count.
		/// </summary>
		public static MatchHomerData pop_match_homer_data(JsonMatchHomerData param)
		{
			MatchHomerData data = new MatchHomerData();
			data.card_id = pop_uint32(param.card_id);
			data.season_hr_num = pop_uint16(param.season_hr_num);
			return data;
		}

		/// <summary>
		/// The inning is a byte, the score 16-bit, and the result and out types bytes.
		/// </summary>
		public static MatchDasekiData pop_match_daseki_data(JsonMatchDasekiData param)
		{
			MatchDasekiData data = new MatchDasekiData();
			data.inning_num = pop_uint8(param.inning_num);
			data.score = pop_uint16(param.score);
			data.daseki_result = pop_uint8(param.daseki_result);
			data.hit_type = pop_uint8(param.hit_type);
			data.groundout_type = pop_uint8(param.groundout_type);
			data.flyout_type = pop_uint8(param.flyout_type);
			return data;
		}

		/// <summary>
		/// Each batter's at-bat entries are mapped in order, so entry i of match_daseki_data
		/// matches input entry i.
		/// </summary>
		public static MatchMemberDasekiData pop_match_member_daseki_data(JsonMatchMemberDasekiData param)
		{
			MatchMemberDasekiData data = new MatchMemberDasekiData();
			data.card_id = pop_uint32(param.card_id);
			data.def_position = pop_uint8(param.def_position);
			data.batter_order = pop_uint8(param.batter_order);
			data.match_daseki_data = pop_array(param.match_daseki_data, (obj) => { return pop_match_daseki_data(obj); });
			return data;
		}

		/// <summary>
		/// Counts are unsigned 16-bit, defense_rate 32-bit, and result and pitch count bytes.
		/// </summary>
		public static MatchPitcherData pop_match_pitcher_data(JsonMatchPitcherData param)
		{
			MatchPitcherData data = new MatchPitcherData();
			data.card_id = pop_uint32(param.card_id);
			data.inning_num = pop_uint16(param.inning_num);
			data.out_num = pop_uint16(param.out_num);
			data.match_batter_num = pop_uint16(param.match_batter_num);
			data.hit_num = pop_uint16(param.hit_num);
			data.strikeouts_num = pop_uint16(param.strikeouts_num);
			data.fourball_num = pop_uint16(param.fourball_num);
			data.runs_num = pop_uint16(param.runs_num);
			data.earned_runs_num = pop_uint16(param.earned_runs_num);
			data.defense_rate = pop_uint32(param.defense_rate);
			data.win_pitcher_num = pop_uint16(param.win_pitcher_num);
			data.lose_pitcher_num = pop_uint16(param.lose_pitcher_num);
			data.save_pitcher_num = pop_uint16(param.save_pitcher_num);
			data.pitcher_result = pop_uint8(param.pitcher_result);
			data.pitching_num = pop_uint8(param.pitching_num);
			return data;
		}

		/// <summary>
		/// Thirteen fields of per-batter statistics; batting_rate is unsigned 16-bit here, whereas
		/// TeamMatchRecordData carries batting_rate as signed 16-bit.
		/// </summary>
		public static MatchBatterData pop_match_batter_data(JsonMatchBatterData param)
		{
			MatchBatterData data = new MatchBatterData();
			data.card_id = pop_uint32(param.card_id);
			data.def_position = pop_uint8(param.def_position);
			data.batter_order = pop_uint8(param.batter_order);
			data.daseki_num = pop_uint16(param.daseki_num);
			data.hit_num = pop_uint16(param.hit_num);
			data.score_num = pop_uint16(param.score_num);
			data.own_score_num = pop_uint16(param.own_score_num);
			data.strikeouts_num = pop_uint16(param.strikeouts_num);
			data.fourball_num = pop_uint16(param.fourball_num);
			data.sacrifice_hit_num = pop_uint16(param.sacrifice_hit_num);
			data.stole_num = pop_uint16(param.stole_num);
			data.error_num = pop_uint16(param.error_num);
			data.homerun_num = pop_uint16(param.homerun_num);
			data.batting_rate = pop_uint16(param.batting_rate);
			return data;
		}

		/// <summary>
		/// Builds a full match result: two single child records, then five lists of scores, homers,
		/// per-member at-bat data (each with its own nested list), pitchers and batters.
		/// </summary>
		public static MatchResultData pop_match_result_data(JsonMatchResultData param)
		{
			MatchResultData data = new MatchResultData();
			data.match_record_data = pop_match_record_data(param.match_record_data);
			data.match_dp_data = pop_match_dp_data(param.match_dp_data);
			data.match_score_data = pop_array(param.match_score_data, (obj) => { return pop_match_score_data(obj); });
			data.match_homer_data = pop_array(param.match_homer_data, (obj) => { return pop_match_homer_data(obj); });
			data.match_member_daseki_data = pop_array(param.match_member_daseki_data, (obj) => { return pop_match_member_daseki_data(obj); });
			data.match_pitcher_data = pop_array(param.match_pitcher_data, (obj) => { return pop_match_pitcher_data(obj); });
			data.match_batter_data = pop_array(param.match_batter_data, (obj) => { return pop_match_batter_data(obj); });
			return data;
		}

		/// <summary>
		/// An int delimiter with signed 16-bit batting and defense rates.
		/// </summary>
		public static TeamMatchRecordData pop_team_match_record_data(JsonTeamMatchRecordData param)
		{
			TeamMatchRecordData data = new TeamMatchRecordData();
			data.delimiter_type = pop_enum(param.delimiter_type);
			data.batting_rate = pop_int16(param.batting_rate);
			data.defense_rate = pop_int16(param.defense_rate);
			return data;
		}

		/// <summary>
		/// Skill ids are mapped into 16-bit arrays while card id arrays stay 32-bit; scores and
		/// out_count are bytes, and batter_order is 32-bit here though other records carry it as a
		/// byte.
		/// </summary>
		public static OneDigestData pop_one_digest_data(JsonOneDigestData param)
		{
			OneDigestData data = new OneDigestData();
			data.digest_id = pop_uint16(param.digest_id);
			data.inning = pop_uint8(param.inning);
			data.is_top = pop_uint8(param.is_top);
			data.pitcher_card_id = pop_uint32(param.pitcher_card_id);
			data.batter_card_id = pop_uint32(param.batter_card_id);
			data.batter_order = pop_uint32(param.batter_order);
			data.pitcher_skill_id = pop_array(param.pitcher_skill_id, (obj) => { return pop_uint16(obj); });
			data.batter_skill_id = pop_array(param.batter_skill_id, (obj) => { return pop_uint16(obj); });
			data.before_score = pop_uint8(param.before_score);
			data.after_score = pop_uint8(param.after_score);
			data.on_base_card_id = pop_array(param.on_base_card_id, (obj) => { return pop_uint32(obj); });
			data.out_count = pop_uint8(param.out_count);
			data.daseki_num = pop_uint16(param.daseki_num);
			data.def_card_id = pop_array(param.def_card_id, (obj) => { return pop_uint32(obj); });
			return data;
		}

		/// <summary>
		/// A card id, an int result type and an unsigned count.
		/// </summary>
		public static PitcherRecordData pop_pitcher_record_data(JsonPitcherRecordData param)
		{
			PitcherRecordData data = new PitcherRecordData();
			data.card_id = pop_uint32(param.card_id);
			data.pitcher_result = pop_enum(param.pitcher_result);
			data.count = pop_uint32(param.count);
			return data;
		}

		/// <summary>
		/// inning_score keeps one 16-bit value per element in input order; e.g. [0, 2, 1] comes out
		/// as [0, 2, 1].
		/// </summary>
		public static InningScoreData pop_inning_score_data(JsonInningScoreData param)
		{
			InningScoreData data = new InningScoreData();
			data.inning_score = pop_array(param.inning_score, (obj) => { return pop_uint16(obj); });
			data.error_num = pop_uint16(param.error_num);
			data.homerun_num = pop_uint16(param.homerun_num);
			return data;
		}

		/// <summary>
		/// Builds two InningScoreData children for top and bottom, three pitcher lists sharing
		/// pop_pitcher_record_data, and the one_digest_data list; schedule_id is 16-bit here while
		/// most other records use 32 bits.
		/// </summary>
		public static DigestData pop_digest_data(JsonDigestData param)
		{
			DigestData data = new DigestData();
			data.schedule_id = pop_uint16(param.schedule_id);
			data.match_num = pop_uint16(param.match_num);
			data.opponent_num = pop_uint16(param.opponent_num);
			data.top_team_id = pop_uint8(param.top_team_id);
			data.bottom_team_id = pop_uint8(param.bottom_team_id);
			data.top_idx = pop_uint8(param.top_idx);
			data.bottom_idx = pop_uint8(param.bottom_idx);
			data.top_score = pop_uint16(param.top_score);
			data.bottom_score = pop_uint16(param.bottom_score);
			data.top_team_power = pop_uint32(param.top_team_power);
			data.bottom_team_power = pop_uint32(param.bottom_team_power);
			data.top_is_own = pop_uint8(param.top_is_own);
			data.pick_up_type = pop_enum(param.pick_up_type);
			data.top_inning_score_data = pop_inning_score_data(param.top_inning_score_data);
			data.bottom_inning_score_data = pop_inning_score_data(param.bottom_inning_score_data);
			data.win_pitcher = pop_array(param.win_pitcher, (obj) => { return pop_pitcher_record_data(obj); });
			data.lose_pitcher = pop_array(param.lose_pitcher, (obj) => { return pop_pitcher_record_data(obj); });
			data.save_pitcher = pop_array(param.save_pitcher, (obj) => { return pop_pitcher_record_data(obj); });
			data.one_digest_data = pop_array(param.one_digest_data, (obj) => { return pop_one_digest_data(obj); });
			return data;
		}

		/// <summary>
		/// A 16-bit schedule id, an int pickup type and a mapped card id list.
		/// </summary>
		public static PickupData pop_pickup_data(JsonPickupData param)
		{
			PickupData data = new PickupData();
			data.schedule_id = pop_uint16(param.schedule_id);
			data.pickup_type = pop_enum(param.pickup_type);
			data.card_id_list = pop_array(param.card_id_list, (obj) => { return pop_uint32(obj); });
			return data;
		}

		/// <summary>
		/// present_id and message_id are both parsed from text, so either can throw.
		/// </summary>
		public static PresentData pop_present_data(JsonPresentData param)
		{
			PresentData data = new PresentData();
			data.present_id = pop_uint64(param.present_id);
			data.message_id = pop_uint64(param.message_id);
			data.present_type = pop_enum(param.present_type);
			data.present_detail_id = pop_uint32(param.present_detail_id);
			data.amount = pop_uint32(param.amount);
			data.recv_flag = pop_uint8(param.recv_flag);
			return data;
		}

		/// <summary>
		/// Nests presents, each with two parsed ids; e.g. one message with three presents runs
		/// seven ulong.Parse calls, and the first bad one aborts the whole message.
		/// </summary>
		public static MessageData pop_message_data(JsonMessageData param)
		{
			MessageData data = new MessageData();
			data.message_id = pop_uint64(param.message_id);
			data.user_id = pop_uint32(param.user_id);
			data.message_type = pop_enum(param.message_type);
			data.message_subject = pop_string(param.message_subject, 256);
			data.message_body = pop_string(param.message_body, 256);
			data.is_read = pop_uint8(param.is_read);
			data.send_time = pop_uint32(param.send_time);
			data.limit_time = pop_uint32(param.limit_time);
			data.present_list = pop_array(param.present_list, (obj) => { return pop_present_data(obj); });
			return data;
		}

		/// <summary>
		/// An int message type with unsigned new and total counts.
		/// </summary>
		public static MessageInfo pop_message_info(JsonMessageInfo param)
		{
			MessageInfo data = new MessageInfo();
			data.message_type = pop_enum(param.message_type);
			data.new_num = pop_uint32(param.new_num);
			data.total_num = pop_uint32(param.total_num);
			return data;
		}

		/// <summary>
		/// message_id_list holds text, since its elements go through pop_uint64; one bad entry
		/// throws and no MessageParam is returned.
		/// </summary>
		public static MessageParam pop_message_param(JsonMessageParam param)
		{
			MessageParam data = new MessageParam();
			data.message_type = pop_enum(param.message_type);
			data.message_id_list = pop_array(param.message_id_list, (obj) => { return pop_uint64(obj); });
			return data;
		}

		/// <summary>
		/// present_detail_id is parsed as 64-bit text here, whereas PresentData copies it as a
		/// 32-bit value, so the two input types carry it in different forms.
		/// </summary>
		public static PresentBoxData pop_present_box_data(JsonPresentBoxData param)
		{
			PresentBoxData data = new PresentBoxData();
			data.present_id = pop_uint64(param.present_id);
			data.message = pop_string(param.message, 256);
			data.present_type = pop_enum(param.present_type);
			data.present_detail_id = pop_uint64(param.present_detail_id);
			data.amount = pop_uint32(param.amount);
			data.limit_time = pop_uint32(param.limit_time);
			data.recv_flag = pop_uint8(param.recv_flag);
			return data;
		}

		/// <summary>
		/// Wraps a single unsigned card id.
		/// </summary>
		public static GachaOrderLineupData pop_gacha_order_lineup_data(JsonGachaOrderLineupData param)
		{
			GachaOrderLineupData data = new GachaOrderLineupData();
			data.card_id = pop_uint32(param.card_id);
			return data;
		}

		/// <summary>
		/// end_date stays text here, while ShopLineupData carries its end_date as an unsigned
		/// 32-bit number.
		/// </summary>
		public static GachaOrderData pop_gacha_order_data(JsonGachaOrderData param)
		{
			GachaOrderData data = new GachaOrderData();
			data.gacha_order_id = pop_uint32(param.gacha_order_id);
			data.end_date = pop_string(param.end_date, 256);
			data.consumption_type = pop_enum(param.consumption_type);
			data.item_id = pop_uint32(param.item_id);
			data.single_cost = pop_uint32(param.single_cost);
			data.multi_cost = pop_uint32(param.multi_cost);
			data.single_count = pop_uint32(param.single_count);
			data.multi_count = pop_uint32(param.multi_count);
			data.lottery_count_single = pop_uint32(param.lottery_count_single);
			data.lottery_count_multi = pop_uint32(param.lottery_count_multi);
			data.rare_rate = pop_uint32(param.rare_rate);
			data.pitcher_rate = pop_uint32(param.pitcher_rate);
			data.gacha_order_lineup_data = pop_array(param.gacha_order_lineup_data, (obj) => { return pop_gacha_order_lineup_data(obj); });
			return data;
		}

		/// <summary>
		/// Wraps a single unsigned card id, in the same shape as the lineup entry.
		/// </summary>
		public static GachaResultData pop_gacha_result_data(JsonGachaResultData param)
		{
			GachaResultData data = new GachaResultData();
			data.card_id = pop_uint32(param.card_id);
			return data;
		}

		/// <summary>
		/// An int rarity with an unsigned rate.
		/// </summary>
		public static GachaRareRateData pop_gacha_rare_rate_data(JsonGachaRareRateData param)
		{
			GachaRareRateData data = new GachaRareRateData();
			data.rare = pop_enum(param.rare);
			data.rate = pop_uint32(param.rate);
			return data;
		}

		/// <summary>
		/// A card id, int rarity, name string and unsigned count.
		/// </summary>
		public static GachaCharaNumData pop_gacha_chara_num_data(JsonGachaCharaNumData param)
		{
			GachaCharaNumData data = new GachaCharaNumData();
			data.card_id = pop_uint32(param.card_id);
			data.rare = pop_enum(param.rare);
			data.name = pop_string(param.name, 256);
			data.num = pop_uint32(param.num);
			return data;
		}

		/// <summary>
		/// Two 64-bit ids are parsed from text here, town_chara_unique_id first and then
		/// building_unique_id.
		/// </summary>
		public static TownCharaBaseData pop_town_chara_base_data(JsonTownCharaBaseData param)
		{
			TownCharaBaseData data = new TownCharaBaseData();
			data.town_chara_unique_id = pop_uint64(param.town_chara_unique_id);
			data.town_chara_id = pop_uint32(param.town_chara_id);
			data.baloon_disp_time = pop_string(param.baloon_disp_time, 256);
			data.building_unique_id = pop_uint64(param.building_unique_id);
			data.building_id = pop_uint32(param.building_id);
			return data;
		}

		/// <summary>
		/// x_pos and y_pos are bytes (0..255 each); can_remove and can_product are the only sbyte
		/// fields in this class and so the only callers of pop_int8.
		/// </summary>
		public static BuildingBaseData pop_building_base_data(JsonBuildingBaseData param)
		{
			BuildingBaseData data = new BuildingBaseData();
			data.building_unique_id = pop_uint64(param.building_unique_id);
			data.building_id = pop_uint32(param.building_id);
			data.area_id = pop_uint32(param.area_id);
			data.x_pos = pop_uint8(param.x_pos);
			data.y_pos = pop_uint8(param.y_pos);
			data.lv = pop_uint32(param.lv);
			data.exp = pop_uint32(param.exp);
			data.can_remove = pop_int8(param.can_remove);
			data.can_product = pop_int8(param.can_product);
			data.alive_time = pop_string(param.alive_time, 256);
			return data;
		}

		/// <summary>
		/// Product, lock and pool building converters each wrap the same pop_building_base_data
		/// result in base_data and add their own building_type plus any type-specific fields.
		/// </summary>
		public static ProductBuildingData pop_product_building_data(JsonProductBuildingData param)
		{
			ProductBuildingData data = new ProductBuildingData();
			data.base_data = pop_building_base_data(param.base_data);
			data.building_type = pop_enum(param.building_type);
			data.product_start_time = pop_string(param.product_start_time, 256);
			data.product_complete_time = pop_string(param.product_complete_time, 256);
			return data;
		}

		public static LockBuildingData pop_lock_building_data(JsonLockBuildingData param)
		{
			LockBuildingData data = new LockBuildingData();
			data.base_data = pop_building_base_data(param.base_data);
			data.building_type = pop_enum(param.building_type);
			return data;
		}

		public static PoolBuildingData pop_pool_building_data(JsonPoolBuildingData param)
		{
			PoolBuildingData data = new PoolBuildingData();
			data.base_data = pop_building_base_data(param.base_data);
			data.building_type = pop_enum(param.building_type);
			data.pool_amount = pop_uint32(param.pool_amount);
			return data;
		}

		/// <summary>
		/// Unsigned user, building and stack values.
		/// </summary>
		public static BuildingInventoryData pop_building_inventory_data(JsonBuildingInventoryData param)
		{
			BuildingInventoryData data = new BuildingInventoryData();
			data.user_id = pop_uint32(param.user_id);
			data.building_id = pop_uint32(param.building_id);
			data.stack_num = pop_uint32(param.stack_num);
			return data;
		}

		/// <summary>
		/// Unsigned user and building ids only.
		/// </summary>
		public static BuildingHistoryData pop_building_history_data(JsonBuildingHistoryData param)
		{
			BuildingHistoryData data = new BuildingHistoryData();
			data.user_id = pop_uint32(param.user_id);
			data.building_id = pop_uint32(param.building_id);
			return data;
		}

		/// <summary>
		/// Three ids are parsed from text here (event, town chara and member), so three separate
		/// steps can throw.
		/// </summary>
		public static InformationCharaEventData pop_information_chara_event_data(JsonInformationCharaEventData param)
		{
			InformationCharaEventData data = new InformationCharaEventData();
			data.event_unique_id = pop_uint64(param.event_unique_id);
			data.town_chara_unique_id = pop_uint64(param.town_chara_unique_id);
			data.event_id = pop_uint32(param.event_id);
			data.member_id = pop_uint64(param.member_id);
			data.year = pop_uint32(param.year);
			data.month = pop_uint32(param.month);
			return data;
		}

		/// <summary>
		/// Parses the town chara id, then copies the card, an int param type, a signed effect and a
		/// mapped skill array.
		/// </summary>
		public static TownRetireCharaData pop_town_retire_chara_data(JsonTownRetireCharaData param)
		{
			TownRetireCharaData data = new TownRetireCharaData();
			data.town_chara_unique_id = pop_uint64(param.town_chara_unique_id);
			data.card_id = pop_uint32(param.card_id);
			data.param_type = pop_enum(param.param_type);
			data.effect_num = pop_int32(param.effect_num);
			data.skill_id = pop_array(param.skill_id, (obj) => { return pop_uint32(obj); });
			return data;
		}

		/// <summary>
		/// Parses the item id from text, then copies the id and stack count.
		/// </summary>
		public static ItemData pop_item_data(JsonItemData param)
		{
			ItemData data = new ItemData();
			data.item_unique_id = pop_uint64(param.item_unique_id);
			data.item_id = pop_uint32(param.item_id);
			data.stack_num = pop_uint32(param.stack_num);
			return data;
		}

		/// <summary>
		/// Parses the item id from text and copies the sell count.
		/// </summary>
		public static SellItemData pop_sell_item_data(JsonSellItemData param)
		{
			SellItemData data = new SellItemData();
			data.item_unique_id = pop_uint64(param.item_unique_id);
			data.sell_num = pop_uint32(param.sell_num);
			return data;
		}

		/// <summary>
		/// Three 64-bit ids are parsed from text, then seven 16-bit stats and two 32-bit values are
		/// copied.
		/// </summary>
		public static EquipData pop_equip_data(JsonEquipData param)
		{
			EquipData data = new EquipData();
			data.equip_unique_id = pop_uint64(param.equip_unique_id);
			data.user_id = pop_uint32(param.user_id);
			data.equip_member_id = pop_uint64(param.equip_member_id);
			data.equip_id = pop_uint64(param.equip_id);
			data.hit_tech = pop_uint16(param.hit_tech);
			data.hit_power = pop_uint16(param.hit_power);
			data.speed = pop_uint16(param.speed);
			data.throw_tech = pop_uint16(param.throw_tech);
			data.throw_power = pop_uint16(param.throw_power);
			data.throw_change_ball = pop_uint16(param.throw_change_ball);
			data.defense = pop_uint16(param.defense);
			data.sell = pop_uint32(param.sell);
			data.base_card_id = pop_uint32(param.base_card_id);
			return data;
		}

		/// <summary>
		/// Nests a full PlayerData and a list of EquipData, so a sale carrying many equips runs
		/// three ulong.Parse calls per equip before the two point values are copied.
		/// </summary>
		public static SellEquipInfo pop_sell_equip_info(JsonSellEquipInfo param)
		{
			SellEquipInfo data = new SellEquipInfo();
			data.player_data = pop_player_data(param.player_data);
			data.sell_equip_data = pop_array(param.sell_equip_data, (obj) => { return pop_equip_data(obj); });
			data.add_draft_point = pop_uint32(param.add_draft_point);
			data.add_money_point = pop_uint32(param.add_money_point);
			return data;
		}

		/// <summary>
		/// An int lineup type with unsigned item id, count and before_num.
		/// </summary>
		public static LineupItemInfo pop_lineup_item_info(JsonLineupItemInfo param)
		{
			LineupItemInfo data = new LineupItemInfo();
			data.lineup_item_type = pop_enum(param.lineup_item_type);
			data.item_id = pop_uint32(param.item_id);
			data.num = pop_uint32(param.num);
			data.before_num = pop_uint32(param.before_num);
			return data;
		}

		/// <summary>
		/// The two consumption arrays are mapped separately, so their lengths stay whatever the
		/// input had; lineup_item_info is mapped with its own converter.
		/// </summary>
		public static ShopLineupData pop_shop_lineup_data(JsonShopLineupData param)
		{
			ShopLineupData data = new ShopLineupData();
			data.lineup_id = pop_uint32(param.lineup_id);
			data.lineup_name = pop_string(param.lineup_name, 128);
			data.lineup_detail = pop_string(param.lineup_detail, 500);
			data.set_name = pop_string(param.set_name, 500);
			data.lineup_type = pop_enum(param.lineup_type);
			data.buy_num = pop_uint32(param.buy_num);
			data.buy_limit = pop_uint32(param.buy_limit);
			data.lineup_item_info = pop_array(param.lineup_item_info, (obj) => { return pop_lineup_item_info(obj); });
			data.shop_consumption_type = pop_enum(param.shop_consumption_type);
			data.consumption_before_num = pop_array(param.consumption_before_num, (obj) => { return pop_uint32(obj); });
			data.consumption_after_num = pop_array(param.consumption_after_num, (obj) => { return pop_uint32(obj); });
			data.end_date = pop_uint32(param.end_date);
			data.disp_rank = pop_uint32(param.disp_rank);
			return data;
		}

		/// <summary>
		/// Parses depot_member_id from text and maps the skill array into a new uint array.
		/// </summary>
		public static DepotMemberData pop_depot_member_data(JsonDepotMemberData param)
		{
			DepotMemberData data = new DepotMemberData();
			data.depot_member_id = pop_uint64(param.depot_member_id);
			data.user_id = pop_uint32(param.user_id);
			data.card_id = pop_uint32(param.card_id);
			data.contract_period = pop_uint8(param.contract_period);
			data.skill = pop_array(param.skill, (obj) => { return pop_uint32(obj); });
			data.is_new = pop_uint8(param.is_new);
			return data;
		}

		/// <summary>
		/// Unsigned opponent index, league flag and win, lose and draw counts.
		/// </summary>
		public static PennantSeasonMatchData pop_pennant_season_match_data(JsonPennantSeasonMatchData param)
		{
			PennantSeasonMatchData data = new PennantSeasonMatchData();
			data.enemy_idx = pop_uint32(param.enemy_idx);
			data.is_inter_league = pop_uint32(param.is_inter_league);
			data.win_num = pop_uint32(param.win_num);
			data.lose_num = pop_uint32(param.lose_num);
			data.draw_num = pop_uint32(param.draw_num);
			return data;
		}

		/// <summary>
		/// Unsigned schedule id with top and bottom scores.
		/// </summary>
		public static SeriesSeasonMatchData pop_series_season_match_data(JsonSeriesSeasonMatchData param)
		{
			SeriesSeasonMatchData data = new SeriesSeasonMatchData();
			data.schedule_id = pop_uint32(param.schedule_id);
			data.top_score = pop_uint32(param.top_score);
			data.bot_score = pop_uint32(param.bot_score);
			return data;
		}

		/// <summary>
		/// Maps each match result of a series pairing; num and the int league_type are copied after
		/// the array.
		/// </summary>
		public static SeriesSeasonRankingData pop_series_season_ranking_data(JsonSeriesSeasonRankingData param)
		{
			SeriesSeasonRankingData data = new SeriesSeasonRankingData();
			data.top_idx = pop_uint32(param.top_idx);
			data.bot_idx = pop_uint32(param.bot_idx);
			data.series_season_match_data = pop_array(param.series_season_match_data, (obj) => { return pop_series_season_match_data(obj); });
			data.num = pop_uint32(param.num);
			data.league_type = pop_enum(param.league_type);
			return data;
		}

		/// <summary>
		/// An index and rank with a mapped per-opponent list.
		/// </summary>
		public static PennantSeasonRankingData pop_pennant_season_ranking_data(JsonPennantSeasonRankingData param)
		{
			PennantSeasonRankingData data = new PennantSeasonRankingData();
			data.idx = pop_uint32(param.idx);
			data.rank = pop_uint32(param.rank);
			data.pennant_season_match_data = pop_array(param.pennant_season_match_data, (obj) => { return pop_pennant_season_match_data(obj); });
			return data;
		}

		/// <summary>
		/// league and inter_league share pop_pennant_season_ranking_data, and climax_series and
		/// japan_series share pop_series_season_ranking_data, so each pair yields the same element
		/// type.
		/// </summary>
		public static SeasonRankingData pop_season_ranking_data(JsonSeasonRankingData param)
		{
			SeasonRankingData data = new SeasonRankingData();
			data.league = pop_array(param.league, (obj) => { return pop_pennant_season_ranking_data(obj); });
			data.inter_league = pop_array(param.inter_league, (obj) => { return pop_pennant_season_ranking_data(obj); });
			data.climax_series = pop_array(param.climax_series, (obj) => { return pop_series_season_ranking_data(obj); });
			data.japan_series = pop_array(param.japan_series, (obj) => { return pop_series_season_ranking_data(obj); });
			return data;
		}

		/// <summary>
		/// A card id, an int reward type and four unsigned values.
		/// </summary>
		public static SeasonRewardPersonalData pop_season_reward_personal_data(JsonSeasonRewardPersonalData param)
		{
			SeasonRewardPersonalData data = new SeasonRewardPersonalData();
			data.card_id = pop_uint32(param.card_id);
			data.season_reward_type = pop_enum(param.season_reward_type);
			data.idx = pop_uint32(param.idx);
			data.attribute = pop_uint32(param.attribute);
			data.point = pop_uint32(param.point);
			data.point_rate = pop_uint32(param.point_rate);
			return data;
		}

		/// <summary>
		/// Wraps one mapped list of personal rewards.
		/// </summary>
		public static SeasonRewardData pop_season_reward_data(JsonSeasonRewardData param)
		{
			SeasonRewardData data = new SeasonRewardData();
			data.season_reward_personal_data = pop_array(param.season_reward_personal_data, (obj) => { return pop_season_reward_personal_data(obj); });
			return data;
		}

		/// <summary>
		/// Parses member_id from text and copies card and skill ids.
		/// </summary>
		public static SeasonGetSkillData pop_season_get_skill_data(JsonSeasonGetSkillData param)
		{
			SeasonGetSkillData data = new SeasonGetSkillData();
			data.member_id = pop_uint64(param.member_id);
			data.card_id = pop_uint32(param.card_id);
			data.skill_id = pop_uint32(param.skill_id);
			return data;
		}

		/// <summary>
		/// Parses member_id from text and copies the card, int position, item and equip total.
		/// </summary>
		public static SeasonRetireData pop_season_retire_data(JsonSeasonRetireData param)
		{
			SeasonRetireData data = new SeasonRetireData();
			data.member_id = pop_uint64(param.member_id);
			data.card_id = pop_uint32(param.card_id);
			data.position = pop_enum(param.position);
			data.item_id = pop_uint32(param.item_id);
			data.equip_total_param = pop_uint32(param.equip_total_param);
			return data;
		}

		/// <summary>
		/// Parses member_id from text and copies the card and int position.
		/// </summary>
		public static SeasonSupplyData pop_season_supply_data(JsonSeasonSupplyData param)
		{
			SeasonSupplyData data = new SeasonSupplyData();
			data.member_id = pop_uint64(param.member_id);
			data.card_id = pop_uint32(param.card_id);
			data.position = pop_enum(param.position);
			return data;
		}

		/// <summary>
		/// Copies three strings and nineteen unsigned 32-bit fields; team_id is 32-bit here,
		/// whereas NewTeamData and PlayerData carry team_id as a byte.
		/// </summary>
		public static TeamDetailData pop_team_detail_data(JsonTeamDetailData param)
		{
			TeamDetailData data = new TeamDetailData();
			data.user_id = pop_uint32(param.user_id);
			data.team_id = pop_uint32(param.team_id);
			data.team_name = pop_string(param.team_name, 20);
			data.nickname = pop_string(param.nickname, 20);
			data.serial_id = pop_string(param.serial_id, 20);
			data.home = pop_uint32(param.home);
			data.year = pop_uint32(param.year);
			data.rank = pop_uint32(param.rank);
			data.stadium_level = pop_uint32(param.stadium_level);
			data.total_win_num = pop_uint32(param.total_win_num);
			data.total_lose_num = pop_uint32(param.total_lose_num);
			data.total_draw_num = pop_uint32(param.total_draw_num);
			data.total_win_rate = pop_uint32(param.total_win_rate);
			data.total_hit_rate = pop_uint32(param.total_hit_rate);
			data.total_defense_rate = pop_uint32(param.total_defense_rate);
			data.pennant_win_num = pop_uint32(param.pennant_win_num);
			data.cs_win_num = pop_uint32(param.cs_win_num);
			data.cs_join_num = pop_uint32(param.cs_join_num);
			data.js_win_num = pop_uint32(param.js_win_num);
			data.js_join_num = pop_uint32(param.js_join_num);
			data.wbc_win_num = pop_uint32(param.wbc_win_num);
			data.wbc_max_rank = pop_uint32(param.wbc_max_rank);
			return data;
		}

		/// <summary>
		/// Pairs an elapsed-year count with a mapped list of full NewMemberData entries.
		/// </summary>
		public static TeamFutureData pop_team_future_data(JsonTeamFutureData param)
		{
			TeamFutureData data = new TeamFutureData();
			data.passage_year = pop_uint32(param.passage_year);
			data.member_data = pop_array(param.member_data, (obj) => { return pop_new_member_data(obj); });
			return data;
		}

		/// <summary>
		/// Nests a TeamDetailData, a member list and an OrderInfo, each converted by its own
		/// method.
		/// </summary>
		public static GroupTeamData pop_group_team_data(JsonGroupTeamData param)
		{
			GroupTeamData data = new GroupTeamData();
			data.idx = pop_uint32(param.idx);
			data.team_detail_data = pop_team_detail_data(param.team_detail_data);
			data.member_data = pop_array(param.member_data, (obj) => { return pop_new_member_data(obj); });
			data.order_info = pop_order_info(param.order_info);
			return data;
		}

		/// <summary>
		/// The is_* flags are unsigned 32-bit here rather than bytes as in most other records.
		/// </summary>
		public static MissionData pop_mission_data(JsonMissionData param)
		{
			MissionData data = new MissionData();
			data.mission_id = pop_uint32(param.mission_id);
			data.progress = pop_uint32(param.progress);
			data.progress_max = pop_uint32(param.progress_max);
			data.mission_end_time = pop_string(param.mission_end_time, 256);
			data.is_read = pop_uint32(param.is_read);
			data.is_clear = pop_uint32(param.is_clear);
			data.is_recv_reward = pop_uint32(param.is_recv_reward);
			return data;
		}

		/// <summary>
		/// Unsigned bonus id, login count and reward time.
		/// </summary>
		public static LoginBonus pop_login_bonus(JsonLoginBonus param)
		{
			LoginBonus data = new LoginBonus();
			data.login_bonus_id = pop_uint32(param.login_bonus_id);
			data.login_num = pop_uint32(param.login_num);
			data.get_reward_time = pop_uint32(param.get_reward_time);
			return data;
		}

		/// <summary>
		/// Nests one NewMemberData, including its parsed member_id, ahead of the point, flag, logo,
		/// color and rank values.
		/// </summary>
		public static WbcMemberInfo pop_wbc_member_info(JsonWbcMemberInfo param)
		{
			WbcMemberInfo data = new WbcMemberInfo();
			data.member_data = pop_new_member_data(param.member_data);
			data.point = pop_uint32(param.point);
			data.is_wbc_member = pop_uint8(param.is_wbc_member);
			data.team_logo = pop_uint32(param.team_logo);
			data.team_color = pop_uint32(param.team_color);
			data.select_rank = pop_uint32(param.select_rank);
			return data;
		}

		/// <summary>
		/// Wraps a mapped list of WbcMemberInfo entries.
		/// </summary>
		public static WbcOrder pop_wbc_order(JsonWbcOrder param)
		{
			WbcOrder data = new WbcOrder();
			data.member_data = pop_array(param.member_data, (obj) => { return pop_wbc_member_info(obj); });
			return data;
		}

		/// <summary>
		/// Two int enum fields with an unsigned amount.
		/// </summary>
		public static WbcRewardRecord pop_wbc_reward_record(JsonWbcRewardRecord param)
		{
			WbcRewardRecord data = new WbcRewardRecord();
			data.wbc_record_type = pop_enum(param.wbc_record_type);
			data.present_type = pop_enum(param.present_type);
			data.amount = pop_uint32(param.amount);
			return data;
		}

		/// <summary>
		/// A card id, two int enum fields and unsigned count and amount.
		/// </summary>
		public static WbcRewardRecordMember pop_wbc_reward_record_member(JsonWbcRewardRecordMember param)
		{
			WbcRewardRecordMember data = new WbcRewardRecordMember();
			data.card_id = pop_uint32(param.card_id);
			data.wbc_record_type = pop_enum(param.wbc_record_type);
			data.record_count = pop_uint32(param.record_count);
			data.present_type = pop_enum(param.present_type);
			data.amount = pop_uint32(param.amount);
			return data;
		}

		/// <summary>
		/// Two int enum fields with unsigned attribute and amount.
		/// </summary>
		public static WbcRewardRank pop_wbc_reward_rank(JsonWbcRewardRank param)
		{
			WbcRewardRank data = new WbcRewardRank();
			data.wbc_rank_type = pop_enum(param.wbc_rank_type);
			data.rank_attribute = pop_uint32(param.rank_attribute);
			data.present_type = pop_enum(param.present_type);
			data.amount = pop_uint32(param.amount);
			return data;
		}

		/// <summary>
		/// Three reward lists, each mapped independently with its own converter.
		/// </summary>
		public static WbcReward pop_wbc_reward(JsonWbcReward param)
		{
			WbcReward data = new WbcReward();
			data.wbc_reward_record = pop_array(param.wbc_reward_record, (obj) => { return pop_wbc_reward_record(obj); });
			data.wbc_reward_record_member = pop_array(param.wbc_reward_record_member, (obj) => { return pop_wbc_reward_record_member(obj); });
			data.wbc_reward_rank = pop_array(param.wbc_reward_rank, (obj) => { return pop_wbc_reward_rank(obj); });
			return data;
		}

		/// <summary>
		/// An index byte, team name and unsigned logo, color, prefecture and pickup count.
		/// </summary>
		public static WbcTeamUserInfo pop_wbc_team_user_info(JsonWbcTeamUserInfo param)
		{
			WbcTeamUserInfo data = new WbcTeamUserInfo();
			data.idx = pop_uint8(param.idx);
			data.team_name = pop_string(param.team_name, 256);
			data.team_logo = pop_uint32(param.team_logo);
			data.team_color = pop_uint32(param.team_color);
			data.team_prefecture = pop_uint32(param.team_prefecture);
			data.pickup_num = pop_uint32(param.pickup_num);
			return data;
		}

		/// <summary>
		/// A group id, team name, logo, color, int rank and point.
		/// </summary>
		public static WbcTeamInfo pop_wbc_team_info(JsonWbcTeamInfo param)
		{
			WbcTeamInfo data = new WbcTeamInfo();
			data.group_id = pop_uint32(param.group_id);
			data.team_name = pop_string(param.team_name, 256);
			data.team_logo = pop_uint32(param.team_logo);
			data.team_color = pop_uint32(param.team_color);
			data.team_rank = pop_enum(param.team_rank);
			data.rank_point = pop_uint32(param.rank_point);
			return data;
		}

		/// <summary>
		/// Both match variants reuse pop_wbc_team_info for the top and bottom teams; this simple
		/// one adds two signed 16-bit scores.
		/// </summary>
		public static WbcOneMatchSimpleResultInfo pop_wbc_one_match_simple_result_info(JsonWbcOneMatchSimpleResultInfo param)
		{
			WbcOneMatchSimpleResultInfo data = new WbcOneMatchSimpleResultInfo();
			data.schedule_id = pop_uint32(param.schedule_id);
			data.top_team = pop_wbc_team_info(param.top_team);
			data.bottom_team = pop_wbc_team_info(param.bottom_team);
			data.top_score = pop_int16(param.top_score);
			data.bottom_score = pop_int16(param.bottom_score);
			return data;
		}

		/// <summary>
		/// The full variant adds two complete MatchResultData trees in place of the two scores.
		/// </summary>
		public static WbcOneMatchResultInfo pop_wbc_one_match_result_info(JsonWbcOneMatchResultInfo param)
		{
			WbcOneMatchResultInfo data = new WbcOneMatchResultInfo();
			data.schedule_id = pop_uint32(param.schedule_id);
			data.top_team = pop_wbc_team_info(param.top_team);
			data.bottom_team = pop_wbc_team_info(param.bottom_team);
			data.top_match_result_data = pop_match_result_data(param.top_match_result_data);
			data.bottom_match_result_data = pop_match_result_data(param.bottom_match_result_data);
			return data;
		}

		/// <summary>
		/// The simple and full result lists are mapped separately; nothing pairs their elements.
		/// </summary>
		public static WbcMatchResultInfo pop_wbc_match_result_info(JsonWbcMatchResultInfo param)
		{
			WbcMatchResultInfo data = new WbcMatchResultInfo();
			data.round_num = pop_uint32(param.round_num);
			data.wbc_one_match_simple_result_info = pop_array(param.wbc_one_match_simple_result_info, (obj) => { return pop_wbc_one_match_simple_result_info(obj); });
			data.wbc_one_match_result_info = pop_array(param.wbc_one_match_result_info, (obj) => { return pop_wbc_one_match_result_info(obj); });
			return data;
		}

		/// <summary>
		/// Both summary_draft_unique_id and user_id are parsed from text here, while every other
		/// user_id in this class is a 32-bit pass-through.
		/// </summary>
		public static SummaryDraftCharaData pop_summary_draft_chara_data(JsonSummaryDraftCharaData param)
		{
			SummaryDraftCharaData data = new SummaryDraftCharaData();
			data.summary_draft_unique_id = pop_uint64(param.summary_draft_unique_id);
			data.user_id = pop_uint64(param.user_id);
			data.card_id = pop_uint32(param.card_id);
			data.need_bet_point = pop_uint32(param.need_bet_point);
			data.is_new = pop_uint8(param.is_new);
			data.is_get = pop_uint8(param.is_get);
			data.start_date = pop_uint32(param.start_date);
			data.limit_time = pop_uint32(param.limit_time);
			return data;
		}

		/// <summary>
		/// Seven byte flags, each copied on its own.
		/// </summary>
		public static NotificationData pop_notification_data(JsonNotificationData param)
		{
			NotificationData data = new NotificationData();
			data.season_start = pop_uint8(param.season_start);
			data.season_end = pop_uint8(param.season_end);
			data.draft_pickup = pop_uint8(param.draft_pickup);
			data.draft_end = pop_uint8(param.draft_end);
			data.stamina = pop_uint8(param.stamina);
			data.event_start = pop_uint8(param.event_start);
			data.gacha_start = pop_uint8(param.gacha_start);
			return data;
		}

		/// <summary>
		/// Three unsigned 32-bit unixtime values covering seconds up to 4294967295.
		/// </summary>
		public static NotificationScheduleData pop_notification_schedule_data(JsonNotificationScheduleData param)
		{
			NotificationScheduleData data = new NotificationScheduleData();
			data.season_start_unixtime = pop_uint32(param.season_start_unixtime);
			data.season_end_unixtime = pop_uint32(param.season_end_unixtime);
			data.draft_end_unixtime = pop_uint32(param.draft_end_unixtime);
			return data;
		}

		/// <summary>
		/// An id, an int status and three date strings.
		/// </summary>
		public static GameEventData pop_game_event_data(JsonGameEventData param)
		{
			GameEventData data = new GameEventData();
			data.game_event_id = pop_uint32(param.game_event_id);
			data.game_event_status = pop_enum(param.game_event_status);
			data.start_date_time = pop_string(param.start_date_time, 256);
			data.result_start_date_time = pop_string(param.result_start_date_time, 256);
			data.end_date_time = pop_string(param.end_date_time, 256);
			return data;
		}

		/// <summary>
		/// Nests a GameEventData, then copies the point and day count and maps read_number into a
		/// new uint array.
		/// </summary>
		public static StoryGameEventData pop_story_game_event_data(JsonStoryGameEventData param)
		{
			StoryGameEventData data = new StoryGameEventData();
			data.game_event_data = pop_game_event_data(param.game_event_data);
			data.point = pop_uint32(param.point);
			data.day_count = pop_uint32(param.day_count);
			data.read_number = pop_array(param.read_number, (obj) => { return pop_uint32(obj); });
			return data;
		}

		/// <summary>
		/// init, min and max are bytes copied independently, so any ordering among them is whatever
		/// the input had.
		/// </summary>
		public static MatchParamData pop_match_param_data(JsonMatchParamData param)
		{
			MatchParamData data = new MatchParamData();
			data.match_param_type = pop_enum(param.match_param_type);
			data.init = pop_uint8(param.init);
			data.min = pop_uint8(param.min);
			data.max = pop_uint8(param.max);
			return data;
		}

		/// <summary>
		/// Calls pop_member_param, which is declared further down; in a C# class static methods can
		/// be called regardless of declaration order.
		/// </summary>
		public static MemberOrder pop_member_order(JsonMemberOrder param)
		{
			MemberOrder data = new MemberOrder();
			data.member_param = pop_member_param(param.member_param);
			data.atk_position = pop_uint8(param.atk_position);
			data.def_position = pop_uint8(param.def_position);
			data.member_type = pop_uint8(param.member_type);
			data.pitcher_order = pop_uint8(param.pitcher_order);
			data.batter_order = pop_uint8(param.batter_order);
			return data;
		}

		/// <summary>
		/// The seven p_* values without the _exp, _lv and _item companions that NewMemberData
		/// carries.
		/// </summary>
		public static MemberParam pop_member_param(JsonMemberParam param)
		{
			MemberParam data = new MemberParam();
			data.p_hit_tech = pop_uint32(param.p_hit_tech);
			data.p_hit_power = pop_uint32(param.p_hit_power);
			data.p_throw_tech = pop_uint32(param.p_throw_tech);
			data.p_throw_power = pop_uint32(param.p_throw_power);
			data.p_throw_change_ball = pop_uint32(param.p_throw_change_ball);
			data.p_speed = pop_uint32(param.p_speed);
			data.p_defense = pop_uint32(param.p_defense);
			return data;
		}

		/// <summary>
		/// Unsigned card id with an entry count.
		/// </summary>
		public static DraftEntryData pop_draft_entry_data(JsonDraftEntryData param)
		{
			DraftEntryData data = new DraftEntryData();
			data.card_id = pop_uint32(param.card_id);
			data.entry_count = pop_uint32(param.entry_count);
			return data;
		}

		/// <summary>
		/// Builds one default MemberParam plus a list of member orders, each with its own
		/// MemberParam; e.g. nine orders produce ten MemberParam objects in all.
		/// </summary>
		public static MatchOrder pop_match_order(JsonMatchOrder param)
		{
			MatchOrder data = new MatchOrder();
			data.default_member_param = pop_member_param(param.default_member_param);
			data.member_order_list = pop_array(param.member_order_list, (obj) => { return pop_member_order(obj); });
			return data;
		}

		/// <summary>
		/// A byte match count and a match time string.
		/// </summary>
		public static MyPageData pop_my_page_data(JsonMyPageData param)
		{
			MyPageData data = new MyPageData();
			data.match_num = pop_uint8(param.match_num);
			data.match_time = pop_string(param.match_time, 256);
			return data;
		}

		/// <summary>
		/// chara_event_unique_id and member_id are parsed from text in that order, so a bad first
		/// id throws before the second is read.
		/// </summary>
		public static CharaEventData pop_chara_event_data(JsonCharaEventData param)
		{
			CharaEventData data = new CharaEventData();
			data.chara_event_unique_id = pop_uint64(param.chara_event_unique_id);
			data.member_id = pop_uint64(param.member_id);
			data.chara_event_id = pop_uint32(param.chara_event_id);
			data.eruption_time = pop_string(param.eruption_time, 256);
			return data;
		}
	}
}
