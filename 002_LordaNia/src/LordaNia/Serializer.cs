/*
 * Turns in-memory game records into new objects of their Json-prefixed counterparts by copying one
 * field at a time through small push_ helpers. Most scalar helpers return their value unchanged.
 * The two 64-bit helpers instead return the value as decimal text, and push_string returns its
 * argument as given. A nested record is converted by calling the converter for its type. An array
 * goes through push_array, which builds a new array of the same length by applying a converter to
 * each element in order. No fields are kept between calls, so the converters may be called in any
 * order.
 */
using System;
using System.Security.Cryptography;
namespace LordaNia
{
	/// <summary>
	/// Holds only public static methods. Each record converter allocates a fresh result object,
	/// fills it and returns it, so callers always get new result objects. If reading a source field
	/// or a nested conversion throws, the partly filled result is dropped, because it is only
	/// returned on the converter's last line.
	/// </summary>
	public class Serializer
	{
		/// <summary>
		/// Takes an int and returns it unchanged. Every source field handed to it must already be
		/// an int or convert implicitly to one, so the result carries a number rather than a name.
		/// For example, a delimiter_type of 2 arrives in the result as 2.
		/// </summary>
		public static int push_enum(int param)
		{
			return param;

		}
		/// <summary>
		/// Identity for signed bytes, range -128 to 127. push_building_base_data uses it for
		/// can_remove and can_product, so those two values keep their sbyte type in the result.
		/// </summary>
		public static sbyte push_int8(sbyte param)
		{
			return param;

		}
		/// <summary>
		/// Identity for signed 16-bit values, range -32768 to 32767. It carries the signed score,
		/// rate and games_bihind fields, so a value such as -3 reaches the result as -3.
		/// </summary>
		public static Int16 push_int16(Int16 param)
		{
			return param;

		}
		/// <summary>
		/// Identity for signed 32-bit values. It carries tutorial_id, the NPC and cell effect
		/// numbers and the parameter deltas, all of which may hold negative values.
		/// </summary>
		public static Int32 push_int32(Int32 param)
		{
			return param;
		}

		/// <summary>
		/// Unlike the narrower helpers, returns the value as its decimal text, so the field
		/// receiving it must be a string. The text keeps all 64 bits exactly. For example,
		/// 9007199254740993 becomes "9007199254740993", a number that a reader storing numbers as
		/// doubles could not represent exactly.
		/// </summary>
		public static string push_int64(Int64 param)
		{
			return param.ToString ();
		}
		/// <summary>
		/// Identity for bytes, range 0 to 255. It carries the is_ flags, idx values, ranks,
		/// percents and small counts. Any of these fields therefore arrives in the result within
		/// that range.
		/// </summary>
		public static byte push_uint8(byte param)
		{
			return param;
		}
		/// <summary>
		/// Identity for unsigned 16-bit values, range 0 to 65535. It carries per-match statistics,
		/// the skill id lists of digests, straight_win and some schedule ids.
		/// </summary>
		public static UInt16 push_uint16(UInt16 param)
		{
			return param;
		}
		/// <summary>
		/// Identity for unsigned 32-bit values. Most ids, counters and the unixtime fields pass
		/// through it, so these arrive in the result as numbers up to 4294967295.
		/// </summary>
		public static UInt32 push_uint32(UInt32 param)
		{
			return param;
		}

		/// <summary>
		/// Same text conversion as push_int64, but for unsigned values, so no minus sign can
		/// appear. UInt64.MaxValue yields "18446744073709551615". Member, present, message,
		/// equipment and the other 64-bit unique ids go through here, so they reach the result as
		/// strings, not numbers.
		/// </summary>
		public static string push_uint64(UInt64 param)
		{
			return param.ToString ();
		}

		/// <summary>
		/// Returns the very string reference it receives. A null or empty source string therefore
		/// stays null or empty in the result, and the result shares the string with the source
		/// record.
		/// </summary>
		public static string push_string(string param, int len)
		{
			return param;
		}




		/// <summary>
		/// Maps an array element by element, keeping both length and order. An empty input yields
		/// an empty output. A null param throws NullReferenceException when param.Length is read.
		/// Example: a UInt64 array {1, 42} mapped with push_uint64 yields the string array {"1",
		/// "42"}; this is how push_message_param builds message_id_list.
		/// </summary>
		public static T2[] push_array<T1, T2>(T1[] param, Func<T1, T2> func) 
		{
			// The result array is sized from the input before the loop, so every slot is written
			// exactly once and none is left at its default value.
			T2[] ret_array = new T2[param.Length];

			for (int i = 0;i < param.Length;i++) {
				// func is called once per element in index order. If it throws part way, the loop
				// stops and the half-filled array is never returned.
				ret_array [i] = func (param [i]);
			}

			return ret_array;
		}
		/// <summary>
		/// Copies the three device strings one to one. The result shares the source's string
		/// references, so null strings stay null.
		/// </summary>
		public static JsonAuthentication push_authentication(Authentication param)
		{
			JsonAuthentication ret_class = new JsonAuthentication ();
			ret_class.platform_id = push_string(param.platform_id, 256);
			ret_class.os_info = push_string(param.os_info, 256);
			ret_class.model_name = push_string(param.model_name, 256);
			return ret_class;
		}

		/// <summary>
		/// Copies three strings and an int32 version. The version passes through push_int32
		/// unchanged and keeps its sign.
		/// </summary>
		public static JsonAssetVersion push_asset_version(AssetVersion param)
		{
			JsonAssetVersion ret_class = new JsonAssetVersion ();
			ret_class.name = push_string(param.name, 256);
			ret_class.assetbundle = push_string(param.assetbundle, 256);
			ret_class.version = push_int32(param.version);
			ret_class.file = push_string(param.file, 256);
			return ret_class;
		}

		/// <summary>
		/// Pairs a file string with its int32 version, both copied without change.
		/// </summary>
		public static JsonMasterVersion push_master_version(MasterVersion param)
		{
			JsonMasterVersion ret_class = new JsonMasterVersion ();
			ret_class.file = push_string(param.file, 256);
			ret_class.version = push_int32(param.version);
			return ret_class;
		}

		/// <summary>
		/// Here the version is a string, unlike the int32 versions of push_asset_version and
		/// push_master_version. It is copied as text together with game_dl_url.
		/// </summary>
		public static JsonGameVersion push_game_version(GameVersion param)
		{
			JsonGameVersion ret_class = new JsonGameVersion ();
			ret_class.version = push_string(param.version, 256);
			ret_class.game_dl_url = push_string(param.game_dl_url, 256);
			return ret_class;
		}

		/// <summary>
		/// Copies five string parameters in their numbered order. Each keeps its own reference,
		/// including null.
		/// </summary>
		public static JsonLogicomaParamData push_logicoma_param_data(LogicomaParamData param)
		{
			JsonLogicomaParamData ret_class = new JsonLogicomaParamData ();
			ret_class.param1 = push_string(param.param1, 256);
			ret_class.param2 = push_string(param.param2, 256);
			ret_class.param3 = push_string(param.param3, 256);
			ret_class.param4 = push_string(param.param4, 256);
			ret_class.param5 = push_string(param.param5, 256);
			return ret_class;
		}

		/// <summary>
		/// Pairs a time string with a byte-sized year. year is limited to 0 to 255 because it goes
		/// through push_uint8.
		/// </summary>
		public static JsonSeasonScheduleData push_season_schedule_data(SeasonScheduleData param)
		{
			JsonSeasonScheduleData ret_class = new JsonSeasonScheduleData ();
			ret_class.time = push_string(param.time, 256);
			ret_class.year = push_uint8(param.year);
			return ret_class;
		}

		/// <summary>
		/// Copies a time string, a byte match_num and a delimiter_type through push_enum.
		/// push_server_schedule_data calls it once per element of its match start and match end
		/// lists.
		/// </summary>
		public static JsonMatchTimingScheduleData push_match_timing_schedule_data(MatchTimingScheduleData param)
		{
			JsonMatchTimingScheduleData ret_class = new JsonMatchTimingScheduleData ();
			ret_class.time = push_string(param.time, 256);
			ret_class.match_num = push_uint8(param.match_num);
			ret_class.delimiter_type = push_enum(param.delimiter_type);
			return ret_class;
		}

		/// <summary>
		/// Same shape as push_season_schedule_data, but with a draft_num byte instead of the year.
		/// All three draft schedule lists of push_server_schedule_data share this converter.
		/// </summary>
		public static JsonDraftScheduleData push_draft_schedule_data(DraftScheduleData param)
		{
			JsonDraftScheduleData ret_class = new JsonDraftScheduleData ();
			ret_class.time = push_string(param.time, 256);
			ret_class.draft_num = push_uint8(param.draft_num);
			return ret_class;
		}

		/// <summary>
		/// Builds the full server schedule from five time strings, six string lists, five single
		/// season schedules and five lists of match or draft timing records. Every list goes
		/// through push_array, so each source array must be non-null for the call to succeed. Each
		/// single schedule is handed to push_season_schedule_data, which reads its time and year
		/// fields.
		/// </summary>
		public static JsonServerScheduleData push_server_schedule_data(ServerScheduleData param)
		{
			JsonServerScheduleData ret_class = new JsonServerScheduleData ();
			ret_class.season_switch = push_string(param.season_switch, 256);
			ret_class.next_season_switch = push_string(param.next_season_switch, 256);
			ret_class.season_start = push_string(param.season_start, 256);
			ret_class.next_season_start = push_string(param.next_season_start, 256);
			ret_class.season_end = push_string(param.season_end, 256);
			// Each string list is mapped through push_string. The result is a fresh array whose
			// elements are the same string references. For example, a three-entry match_list
			// becomes a new three-entry array holding those three strings.
			ret_class.match_list = push_array<string, string>(param.match_list, (string obj) => { return push_string(obj, 256); });
			ret_class.match_start_list = push_array<string, string>(param.match_start_list, (string obj) => { return push_string(obj, 256); });
			ret_class.match_end_list = push_array<string, string>(param.match_end_list, (string obj) => { return push_string(obj, 256); });
			ret_class.draft_start_list = push_array<string, string>(param.draft_start_list, (string obj) => { return push_string(obj, 256); });
			ret_class.draft_end_list = push_array<string, string>(param.draft_end_list, (string obj) => { return push_string(obj, 256); });
			ret_class.draft_result_list = push_array<string, string>(param.draft_result_list, (string obj) => { return push_string(obj, 256); });
			// The five single season schedules, current and next alike, reuse one converter. Each
			// call builds its own result object, so even the same source object given twice would
			// yield two separate results.
			ret_class.season_switch_schedule = push_season_schedule_data(param.season_switch_schedule);
			ret_class.next_season_switch_schedule = push_season_schedule_data(param.next_season_switch_schedule);
			ret_class.season_start_schedule = push_season_schedule_data(param.season_start_schedule);
			ret_class.next_season_start_schedule = push_season_schedule_data(param.next_season_start_schedule);
			ret_class.season_end_schedule = push_season_schedule_data(param.season_end_schedule);
			// The match start and end lists go through push_match_timing_schedule_data. The three
			// draft lists share push_draft_schedule_data. The element type of each source array
			// decides which converter applies.
			ret_class.match_start_schedule_list = push_array<MatchTimingScheduleData, JsonMatchTimingScheduleData>(param.match_start_schedule_list, (MatchTimingScheduleData obj) => { return push_match_timing_schedule_data(obj); });
			ret_class.match_end_schedule_list = push_array<MatchTimingScheduleData, JsonMatchTimingScheduleData>(param.match_end_schedule_list, (MatchTimingScheduleData obj) => { return push_match_timing_schedule_data(obj); });
			ret_class.draft_start_schedule_list = push_array<DraftScheduleData, JsonDraftScheduleData>(param.draft_start_schedule_list, (DraftScheduleData obj) => { return push_draft_schedule_data(obj); });
			ret_class.draft_end_schedule_list = push_array<DraftScheduleData, JsonDraftScheduleData>(param.draft_end_schedule_list, (DraftScheduleData obj) => { return push_draft_schedule_data(obj); });
			ret_class.draft_result_schedule_list = push_array<DraftScheduleData, JsonDraftScheduleData>(param.draft_result_schedule_list, (DraftScheduleData obj) => { return push_draft_schedule_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// Pairs a schedule_type number with a uint32 unixtime. In 32 unsigned bits the unixtime
		/// can reach 4294967295 seconds.
		/// </summary>
		public static JsonScheduleData push_schedule_data(ScheduleData param)
		{
			JsonScheduleData ret_class = new JsonScheduleData ();
			ret_class.schedule_type = push_enum(param.schedule_type);
			ret_class.unixtime = push_uint32(param.unixtime);
			return ret_class;
		}

		/// <summary>
		/// is_valid and is_switch_group are byte flags, next_contact_unixtime is uint32, and four
		/// status values go through push_enum. The schedule_data list is mapped element by element
		/// with push_schedule_data, so an empty source list gives an empty result list.
		/// </summary>
		public static JsonServerStatusData push_server_status_data(ServerStatusData param)
		{
			JsonServerStatusData ret_class = new JsonServerStatusData ();
			ret_class.is_valid = push_uint8(param.is_valid);
			ret_class.is_switch_group = push_uint8(param.is_switch_group);
			ret_class.next_contact_unixtime = push_uint32(param.next_contact_unixtime);
			ret_class.match_status = push_enum(param.match_status);
			ret_class.draft_status = push_enum(param.draft_status);
			ret_class.season_status = push_enum(param.season_status);
			ret_class.delimiter_type = push_enum(param.delimiter_type);
			ret_class.schedule_data = push_array<ScheduleData, JsonScheduleData>(param.schedule_data, (ScheduleData obj) => { return push_schedule_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// Flat copy of eleven team fields. idx and team_id are bytes. The colour, logo and
		/// prefecture ids, user_id and team_power are uint32. league_type goes through push_enum,
		/// and the two strings are copied as references.
		/// </summary>
		public static JsonNewTeamData push_new_team_data(NewTeamData param)
		{
			JsonNewTeamData ret_class = new JsonNewTeamData ();
			ret_class.idx = push_uint8(param.idx);
			ret_class.team_id = push_uint8(param.team_id);
			ret_class.team_name = push_string(param.team_name, 256);
			ret_class.team_color_id = push_uint32(param.team_color_id);
			ret_class.team_logo_id = push_uint32(param.team_logo_id);
			ret_class.team_prefecture_id = push_uint32(param.team_prefecture_id);
			ret_class.is_user = push_uint8(param.is_user);
			ret_class.user_id = push_uint32(param.user_id);
			ret_class.league_type = push_enum(param.league_type);
			ret_class.platform_id = push_string(param.platform_id, 256);
			ret_class.team_power = push_uint32(param.team_power);
			return ret_class;
		}

		/// <summary>
		/// win_num, lose_num and draw_num are bytes, so each stays between 0 and 255. games_bihind
		/// and win_rate go through push_int16, so negative values pass through unchanged.
		/// </summary>
		public static JsonNewTeamResultData push_new_team_result_data(NewTeamResultData param)
		{
			JsonNewTeamResultData ret_class = new JsonNewTeamResultData ();
			ret_class.idx = push_uint8(param.idx);
			ret_class.team_id = push_uint8(param.team_id);
			ret_class.rank = push_uint8(param.rank);
			ret_class.win_num = push_uint8(param.win_num);
			ret_class.lose_num = push_uint8(param.lose_num);
			ret_class.draw_num = push_uint8(param.draw_num);
			ret_class.games_bihind = push_int16(param.games_bihind);
			ret_class.win_rate = push_int16(param.win_rate);
			return ret_class;
		}

		/// <summary>
		/// The widths here differ from neighbouring records. year, draft_num and
		/// matching_serial_num are uint32 and match_num is uint16. Both status fields are bytes
		/// passed through push_uint8, not push_enum.
		/// </summary>
		public static JsonNewWorldData push_new_world_data(NewWorldData param)
		{
			JsonNewWorldData ret_class = new JsonNewWorldData ();
			ret_class.year = push_uint32(param.year);
			ret_class.match_num = push_uint16(param.match_num);
			ret_class.draft_num = push_uint32(param.draft_num);
			ret_class.matching_serial_num = push_uint32(param.matching_serial_num);
			ret_class.season_status = push_uint8(param.season_status);
			ret_class.draft_progress_status = push_uint8(param.draft_progress_status);
			return ret_class;
		}

		/// <summary>
		/// Copies twenty profile fields. Every numeric field except team_id, idx and tutorial_id
		/// goes through push_uint32. team_id and idx are bytes. tutorial_id uses push_int32, so a
		/// negative tutorial value reaches the result unchanged. push_sell_equip_info embeds the
		/// result of this method.
		/// </summary>
		public static JsonPlayerData push_player_data(PlayerData param)
		{
			JsonPlayerData ret_class = new JsonPlayerData ();
			ret_class.user_id = push_uint32(param.user_id);
			ret_class.user_name = push_string(param.user_name, 256);
			ret_class.team_name = push_string(param.team_name, 256);
			ret_class.team_id = push_uint8(param.team_id);
			ret_class.team_home_id = push_uint32(param.team_home_id);
			ret_class.team_home_id_2 = push_uint32(param.team_home_id_2);
			ret_class.team_color_id = push_uint32(param.team_color_id);
			ret_class.team_logo_id = push_uint32(param.team_logo_id);
			ret_class.level = push_uint32(param.level);
			ret_class.money = push_uint32(param.money);
			ret_class.year = push_uint32(param.year);
			ret_class.stamina = push_uint32(param.stamina);
			ret_class.stamina_max = push_uint32(param.stamina_max);
			ret_class.stamina_last_recover_time = push_uint32(param.stamina_last_recover_time);
			ret_class.active_time_ut = push_uint32(param.active_time_ut);
			ret_class.draft_point = push_uint32(param.draft_point);
			ret_class.stadium_level = push_uint32(param.stadium_level);
			ret_class.stadium_exp = push_uint32(param.stadium_exp);
			ret_class.tutorial_id = push_int32(param.tutorial_id);
			ret_class.idx = push_uint8(param.idx);
			return ret_class;
		}

		/// <summary>
		/// team_rank goes through push_enum as an int, and point is a uint32 count.
		/// </summary>
		public static JsonTeamPowerData push_team_power_data(TeamPowerData param)
		{
			JsonTeamPowerData ret_class = new JsonTeamPowerData ();
			ret_class.idx = push_uint8(param.idx);
			ret_class.team_rank = push_enum(param.team_rank);
			ret_class.point = push_uint32(param.point);
			return ret_class;
		}

		/// <summary>
		/// Four uint32 values for one year: the year itself and the pennant, cs and js ranks.
		/// </summary>
		public static JsonSeasonRecordData push_season_record_data(SeasonRecordData param)
		{
			JsonSeasonRecordData ret_class = new JsonSeasonRecordData ();
			ret_class.year = push_uint32(param.year);
			ret_class.pennant_rank = push_uint32(param.pennant_rank);
			ret_class.cs_rank = push_uint32(param.cs_rank);
			ret_class.js_rank = push_uint32(param.js_rank);
			return ret_class;
		}

		/// <summary>
		/// Scores here go through push_int16 and may be negative. push_opponent_result_round_data
		/// carries its scores through push_uint16; the helper used follows the width of each source
		/// field.
		/// </summary>
		public static JsonNewScoreData push_new_score_data(NewScoreData param)
		{
			JsonNewScoreData ret_class = new JsonNewScoreData ();
			ret_class.schedule_id = push_uint32(param.schedule_id);
			ret_class.top_score = push_int16(param.top_score);
			ret_class.bottom_score = push_int16(param.bottom_score);
			return ret_class;
		}

		/// <summary>
		/// Converts one pairing and its score_data list. Each score is mapped by
		/// push_new_score_data, so a pairing with three games yields a three-element score array in
		/// the same order.
		/// </summary>
		public static JsonNewMatchData push_new_match_data(NewMatchData param)
		{
			JsonNewMatchData ret_class = new JsonNewMatchData ();
			ret_class.top_idx = push_uint8(param.top_idx);
			ret_class.bottom_idx = push_uint8(param.bottom_idx);
			ret_class.series_num = push_uint8(param.series_num);
			ret_class.score_data = push_array<NewScoreData, JsonNewScoreData>(param.score_data, (NewScoreData obj) => { return push_new_score_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// Adds a round layer above push_new_match_data. Mapping match_data converts every match,
		/// and each match maps its own score_data. One call therefore converts the whole round,
		/// match and score tree.
		/// </summary>
		public static JsonNewRoundData push_new_round_data(NewRoundData param)
		{
			JsonNewRoundData ret_class = new JsonNewRoundData ();
			ret_class.is_interleague = push_uint8(param.is_interleague);
			ret_class.match_num = push_uint8(param.match_num);
			ret_class.match_time = push_uint32(param.match_time);
			ret_class.match_data = push_array<NewMatchData, JsonNewMatchData>(param.match_data, (NewMatchData obj) => { return push_new_match_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// draft_point goes through push_uint16 here, so it stays within 0 to 65535.
		/// push_player_data carries its draft_point as uint32.
		/// </summary>
		public static JsonNewDraftPointData push_new_draft_point_data(NewDraftPointData param)
		{
			JsonNewDraftPointData ret_class = new JsonNewDraftPointData ();
			ret_class.schedule_id = push_uint32(param.schedule_id);
			ret_class.draft_point = push_uint16(param.draft_point);
			return ret_class;
		}

		/// <summary>
		/// season_delimiter_type goes through push_uint8 as a byte, not through push_enum as the
		/// delimiter_type fields of other records do. time is copied as a string.
		/// </summary>
		public static JsonSeasonDelimiterData push_season_delimiter_data(SeasonDelimiterData param)
		{
			JsonSeasonDelimiterData ret_class = new JsonSeasonDelimiterData ();
			ret_class.season_delimiter_type = push_uint8(param.season_delimiter_type);
			ret_class.time = push_string(param.time, 256);
			return ret_class;
		}

		/// <summary>
		/// Describes one opponent game. The round and match numbers and idx are bytes, schedule_id
		/// is uint32, the two scores are uint16, and match_result goes through push_enum.
		/// </summary>
		public static JsonOpponentResultRoundData push_opponent_result_round_data(OpponentResultRoundData param)
		{
			JsonOpponentResultRoundData ret_class = new JsonOpponentResultRoundData ();
			ret_class.round_num = push_uint8(param.round_num);
			ret_class.match_num = push_uint8(param.match_num);
			ret_class.schedule_id = push_uint32(param.schedule_id);
			ret_class.idx = push_uint8(param.idx);
			ret_class.top_score = push_uint16(param.top_score);
			ret_class.bottom_score = push_uint16(param.bottom_score);
			ret_class.match_result = push_enum(param.match_result);
			return ret_class;
		}

		/// <summary>
		/// Wraps the round list of one delimiter period. opponent_result_round_data is mapped
		/// element by element, and round_num is copied separately, so it is not derived from the
		/// list length.
		/// </summary>
		public static JsonOpponentResultData push_opponent_result_data(OpponentResultData param)
		{
			JsonOpponentResultData ret_class = new JsonOpponentResultData ();
			ret_class.delimiter_type = push_enum(param.delimiter_type);
			ret_class.round_num = push_uint8(param.round_num);
			ret_class.opponent_result_round_data = push_array<OpponentResultRoundData, JsonOpponentResultRoundData>(param.opponent_result_round_data, (OpponentResultRoundData obj) => { return push_opponent_result_round_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// item_type is passed as an int, and item_id and item_num are uint32 values.
		/// </summary>
		public static JsonMonthlyAddItemData push_monthly_add_item_data(MonthlyAddItemData param)
		{
			JsonMonthlyAddItemData ret_class = new JsonMonthlyAddItemData ();
			ret_class.item_type = push_enum(param.item_type);
			ret_class.item_id = push_uint32(param.item_id);
			ret_class.item_num = push_uint32(param.item_num);
			return ret_class;
		}

		/// <summary>
		/// One card's monthly statistics. The six batter and pitcher figures are each uint16, so
		/// every figure lies within 0 to 65535.
		/// </summary>
		public static JsonMonthlyEvaluationData push_monthly_evaluation_data(MonthlyEvaluationData param)
		{
			JsonMonthlyEvaluationData ret_class = new JsonMonthlyEvaluationData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.member_match_batter_batting_rate = push_uint16(param.member_match_batter_batting_rate);
			ret_class.member_match_batter_hr_num = push_uint16(param.member_match_batter_hr_num);
			ret_class.member_match_pitcher_defense_rate = push_uint16(param.member_match_pitcher_defense_rate);
			ret_class.member_match_pitcher_win_num = push_uint16(param.member_match_pitcher_win_num);
			ret_class.member_match_pitcher_hold_num = push_uint16(param.member_match_pitcher_hold_num);
			ret_class.member_match_pitcher_save_num = push_uint16(param.member_match_pitcher_save_num);
			return ret_class;
		}

		/// <summary>
		/// burst_event_unique_id is 64-bit and becomes decimal text through push_uint64. user_id,
		/// event_id and card_id stay uint32 numbers. The is_new and is_disp flags are bytes, and
		/// disp_time is copied as a string.
		/// </summary>
		public static JsonBurstEventData push_burst_event_data(BurstEventData param)
		{
			JsonBurstEventData ret_class = new JsonBurstEventData ();
			ret_class.burst_event_unique_id = push_uint64(param.burst_event_unique_id);
			ret_class.user_id = push_uint32(param.user_id);
			ret_class.delimiter_type = push_enum(param.delimiter_type);
			ret_class.event_id = push_uint32(param.event_id);
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.other_user_name = push_string(param.other_user_name, 256);
			ret_class.is_new = push_uint8(param.is_new);
			ret_class.is_disp = push_uint8(param.is_disp);
			ret_class.disp_time = push_string(param.disp_time, 256);
			return ret_class;
		}

		/// <summary>
		/// Pairs a byte progress_status with a time string. Both are copied without checks.
		/// </summary>
		public static JsonNewDraftTimeData push_new_draft_time_data(NewDraftTimeData param)
		{
			JsonNewDraftTimeData ret_class = new JsonNewDraftTimeData ();
			ret_class.progress_status = push_uint8(param.progress_status);
			ret_class.time = push_string(param.time, 256);
			return ret_class;
		}

		/// <summary>
		/// get_user_idx is a byte list mapped with push_uint8, so it becomes a new byte array
		/// holding the same values. start_time and end_time stay strings, and bet_min and
		/// discover_bonus_rate are uint32.
		/// </summary>
		public static JsonNewDraftCharaData push_new_draft_chara_data(NewDraftCharaData param)
		{
			JsonNewDraftCharaData ret_class = new JsonNewDraftCharaData ();
			ret_class.idx = push_uint8(param.idx);
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.contract_period = push_uint8(param.contract_period);
			ret_class.get_user_idx = push_array<byte, byte>(param.get_user_idx, (byte obj) => { return push_uint8(obj); });
			ret_class.bet_min = push_uint32(param.bet_min);
			ret_class.start_time = push_string(param.start_time, 256);
			ret_class.end_time = push_string(param.end_time, 256);
			ret_class.discover_bonus_rate = push_uint32(param.discover_bonus_rate);
			ret_class.is_new = push_uint8(param.is_new);
			return ret_class;
		}

		/// <summary>
		/// One team's bet on a draft character: a byte user_idx, a uint32 point and a byte
		/// draft_rank.
		/// </summary>
		public static JsonNewTeamBetData push_new_team_bet_data(NewTeamBetData param)
		{
			JsonNewTeamBetData ret_class = new JsonNewTeamBetData ();
			ret_class.user_idx = push_uint8(param.user_idx);
			ret_class.point = push_uint32(param.point);
			ret_class.draft_rank = push_uint8(param.draft_rank);
			return ret_class;
		}

		/// <summary>
		/// team_bet_data is mapped through push_new_team_bet_data, so each bet becomes its own
		/// result object, in source order, under the character's idx.
		/// </summary>
		public static JsonNewDraftCharaBetData push_new_draft_chara_bet_data(NewDraftCharaBetData param)
		{
			JsonNewDraftCharaBetData ret_class = new JsonNewDraftCharaBetData ();
			ret_class.idx = push_uint8(param.idx);
			ret_class.team_bet_data = push_array<NewTeamBetData, JsonNewTeamBetData>(param.team_bet_data, (NewTeamBetData obj) => { return push_new_team_bet_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// percent is a byte, so it lies within 0 to 255. Nothing here checks that it stays at or
		/// below 100.
		/// </summary>
		public static JsonLotteryData push_lottery_data(LotteryData param)
		{
			JsonLotteryData ret_class = new JsonLotteryData ();
			ret_class.user_idx = push_uint8(param.user_idx);
			ret_class.percent = push_uint8(param.percent);
			return ret_class;
		}

		/// <summary>
		/// Converts a character's lottery list element by element. Entries keep the order they have
		/// in the source array.
		/// </summary>
		public static JsonDraftCharaLotteryData push_draft_chara_lottery_data(DraftCharaLotteryData param)
		{
			JsonDraftCharaLotteryData ret_class = new JsonDraftCharaLotteryData ();
			ret_class.idx = push_uint8(param.idx);
			ret_class.lottery_data = push_array<LotteryData, JsonLotteryData>(param.lottery_data, (LotteryData obj) => { return push_lottery_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// card_id and target_rank are uint32, and percent is a byte copied as is.
		/// </summary>
		public static JsonDraftTargetCharaData push_draft_target_chara_data(DraftTargetCharaData param)
		{
			JsonDraftTargetCharaData ret_class = new JsonDraftTargetCharaData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.target_rank = push_uint32(param.target_rank);
			ret_class.percent = push_uint8(param.percent);
			return ret_class;
		}

		/// <summary>
		/// Embeds one team through push_new_team_data, then maps the target list. If team_data is a
		/// null reference, reading its fields inside push_new_team_data throws, and no result is
		/// returned.
		/// </summary>
		public static JsonDraftResultTeamData push_draft_result_team_data(DraftResultTeamData param)
		{
			JsonDraftResultTeamData ret_class = new JsonDraftResultTeamData ();
			ret_class.team_data = push_new_team_data(param.team_data);
			ret_class.rank = push_uint8(param.rank);
			ret_class.chara_list = push_array<DraftTargetCharaData, JsonDraftTargetCharaData>(param.chara_list, (DraftTargetCharaData obj) => { return push_draft_target_chara_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// type goes through push_enum, and value and ratio are uint32 values copied side by side.
		/// </summary>
		public static JsonDraftCorrectionData push_draft_correction_data(DraftCorrectionData param)
		{
			JsonDraftCorrectionData ret_class = new JsonDraftCorrectionData ();
			ret_class.type = push_enum(param.type);
			ret_class.value = push_uint32(param.value);
			ret_class.ratio = push_uint32(param.ratio);
			return ret_class;
		}

		/// <summary>
		/// id is 64-bit and becomes text through push_uint64. is_new is a byte flag, and disp_str
		/// and time_str are copied as strings.
		/// </summary>
		public static JsonDraftUpdateData push_draft_update_data(DraftUpdateData param)
		{
			JsonDraftUpdateData ret_class = new JsonDraftUpdateData ();
			ret_class.id = push_uint64(param.id);
			ret_class.is_new = push_uint8(param.is_new);
			ret_class.draft_update_type = push_enum(param.draft_update_type);
			ret_class.disp_str = push_string(param.disp_str, 256);
			ret_class.time_str = push_string(param.time_str, 256);
			return ret_class;
		}

		/// <summary>
		/// Pairs a byte idx with a uint32 bonus_rate.
		/// </summary>
		public static JsonDraftOwnDiscoverData push_draft_own_discover_data(DraftOwnDiscoverData param)
		{
			JsonDraftOwnDiscoverData ret_class = new JsonDraftOwnDiscoverData ();
			ret_class.idx = push_uint8(param.idx);
			ret_class.bonus_rate = push_uint32(param.bonus_rate);
			return ret_class;
		}

		/// <summary>
		/// Copies one squad member. member_id becomes text, while idx, card_id and exp are uint32.
		/// Positions, type, orders, flags, level and contract values are bytes, and the stamina
		/// pair is uint16. The seven parameter groups follow, and the skill list comes last.
		/// </summary>
		public static JsonNewMemberData push_new_member_data(NewMemberData param)
		{
			JsonNewMemberData ret_class = new JsonNewMemberData ();
			ret_class.member_id = push_uint64(param.member_id);
			ret_class.idx = push_uint32(param.idx);
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.atk_position = push_uint8(param.atk_position);
			ret_class.def_position = push_uint8(param.def_position);
			ret_class.member_type = push_uint8(param.member_type);
			ret_class.level = push_uint8(param.level);
			ret_class.exp = push_uint32(param.exp);
			ret_class.contract_period = push_uint8(param.contract_period);
			ret_class.contract_period_end = push_uint8(param.contract_period_end);
			ret_class.tension = push_uint8(param.tension);
			ret_class.is_favorite = push_uint8(param.is_favorite);
			ret_class.pitcher_type = push_uint8(param.pitcher_type);
			ret_class.bench_type = push_uint8(param.bench_type);
			ret_class.pitcher_order = push_uint8(param.pitcher_order);
			ret_class.batter_order = push_uint8(param.batter_order);
			ret_class.stamina = push_uint16(param.stamina);
			ret_class.stamina_max = push_uint16(param.stamina_max);
			// First of seven parameter groups: hit tech, hit power, throw tech, throw power,
			// change ball, speed and defense. Each group copies its base value, _exp, _lv and
			// _item in that order, 28 uint32 fields in all.
			ret_class.p_hit_tech = push_uint32(param.p_hit_tech);
			ret_class.p_hit_tech_exp = push_uint32(param.p_hit_tech_exp);
			ret_class.p_hit_tech_lv = push_uint32(param.p_hit_tech_lv);
			ret_class.p_hit_tech_item = push_uint32(param.p_hit_tech_item);
			ret_class.p_hit_power = push_uint32(param.p_hit_power);
			ret_class.p_hit_power_exp = push_uint32(param.p_hit_power_exp);
			ret_class.p_hit_power_lv = push_uint32(param.p_hit_power_lv);
			ret_class.p_hit_power_item = push_uint32(param.p_hit_power_item);
			ret_class.p_throw_tech = push_uint32(param.p_throw_tech);
			ret_class.p_throw_tech_exp = push_uint32(param.p_throw_tech_exp);
			ret_class.p_throw_tech_lv = push_uint32(param.p_throw_tech_lv);
			ret_class.p_throw_tech_item = push_uint32(param.p_throw_tech_item);
			ret_class.p_throw_power = push_uint32(param.p_throw_power);
			ret_class.p_throw_power_exp = push_uint32(param.p_throw_power_exp);
			ret_class.p_throw_power_lv = push_uint32(param.p_throw_power_lv);
			ret_class.p_throw_power_item = push_uint32(param.p_throw_power_item);
			ret_class.p_throw_change_ball = push_uint32(param.p_throw_change_ball);
			ret_class.p_throw_change_ball_exp = push_uint32(param.p_throw_change_ball_exp);
			ret_class.p_throw_change_ball_lv = push_uint32(param.p_throw_change_ball_lv);
			ret_class.p_throw_change_ball_item = push_uint32(param.p_throw_change_ball_item);
			ret_class.p_speed = push_uint32(param.p_speed);
			ret_class.p_speed_exp = push_uint32(param.p_speed_exp);
			ret_class.p_speed_lv = push_uint32(param.p_speed_lv);
			ret_class.p_speed_item = push_uint32(param.p_speed_item);
			ret_class.p_defense = push_uint32(param.p_defense);
			ret_class.p_defense_exp = push_uint32(param.p_defense_exp);
			ret_class.p_defense_lv = push_uint32(param.p_defense_lv);
			ret_class.p_defense_item = push_uint32(param.p_defense_item);
			// skill is a uint list copied into a new array with the same values and order.
			ret_class.skill = push_array<uint, uint>(param.skill, (uint obj) => { return push_uint32(obj); });
			ret_class.evolve_count = push_uint8(param.evolve_count);
			return ret_class;
		}

		/// <summary>
		/// Seven uint32 counts, one per bench role, from starter_num down to defense_personnel_num.
		/// </summary>
		public static JsonOrderInfo push_order_info(OrderInfo param)
		{
			JsonOrderInfo ret_class = new JsonOrderInfo ();
			ret_class.starter_num = push_uint32(param.starter_num);
			ret_class.relief_num = push_uint32(param.relief_num);
			ret_class.setupper_num = push_uint32(param.setupper_num);
			ret_class.closer_num = push_uint32(param.closer_num);
			ret_class.pinch_hitter_num = push_uint32(param.pinch_hitter_num);
			ret_class.substitute_runner_num = push_uint32(param.substitute_runner_num);
			ret_class.defense_personnel_num = push_uint32(param.defense_personnel_num);
			return ret_class;
		}

		/// <summary>
		/// personal_record_type goes through push_enum. value and multiple are uint32 and are
		/// copied separately, not combined.
		/// </summary>
		public static JsonRecordInfo push_record_info(RecordInfo param)
		{
			JsonRecordInfo ret_class = new JsonRecordInfo ();
			ret_class.personal_record_type = push_enum(param.personal_record_type);
			ret_class.value = push_uint32(param.value);
			ret_class.multiple = push_uint32(param.multiple);
			return ret_class;
		}

		/// <summary>
		/// season_reward_type goes through push_enum, and value is a uint32 amount.
		/// </summary>
		public static JsonRewardInfo push_reward_info(RewardInfo param)
		{
			JsonRewardInfo ret_class = new JsonRewardInfo ();
			ret_class.season_reward_type = push_enum(param.season_reward_type);
			ret_class.value = push_uint32(param.value);
			return ret_class;
		}

		/// <summary>
		/// member_id becomes text. The member's record_info list is mapped with push_record_info.
		/// </summary>
		public static JsonMemberRecordInfo push_member_record_info(MemberRecordInfo param)
		{
			JsonMemberRecordInfo ret_class = new JsonMemberRecordInfo ();
			ret_class.member_id = push_uint64(param.member_id);
			ret_class.record_info = push_array<RecordInfo, JsonRecordInfo>(param.record_info, (RecordInfo obj) => { return push_record_info(obj); });
			return ret_class;
		}

		/// <summary>
		/// Same layout as push_member_record_info, but with a reward list mapped by
		/// push_reward_info.
		/// </summary>
		public static JsonMemberRewardInfo push_member_reward_info(MemberRewardInfo param)
		{
			JsonMemberRewardInfo ret_class = new JsonMemberRewardInfo ();
			ret_class.member_id = push_uint64(param.member_id);
			ret_class.reward_info = push_array<RewardInfo, JsonRewardInfo>(param.reward_info, (RewardInfo obj) => { return push_reward_info(obj); });
			return ret_class;
		}

		/// <summary>
		/// Carries the same placement fields as push_new_member_data without its parameter groups.
		/// member_id becomes text, idx is uint32, and the positions, type and orders are bytes.
		/// </summary>
		public static JsonNewSettingOrderMemberData push_new_setting_order_member_data(NewSettingOrderMemberData param)
		{
			JsonNewSettingOrderMemberData ret_class = new JsonNewSettingOrderMemberData ();
			ret_class.member_id = push_uint64(param.member_id);
			ret_class.idx = push_uint32(param.idx);
			ret_class.atk_position = push_uint8(param.atk_position);
			ret_class.def_position = push_uint8(param.def_position);
			ret_class.member_type = push_uint8(param.member_type);
			ret_class.pitcher_order = push_uint8(param.pitcher_order);
			ret_class.batter_order = push_uint8(param.batter_order);
			ret_class.pitcher_type = push_uint8(param.pitcher_type);
			ret_class.bench_type = push_uint8(param.bench_type);
			return ret_class;
		}

		/// <summary>
		/// Converts three lists for one group idx: member data, record info and reward info. They
		/// are mapped independently, so each result list has the length of its own source array.
		/// Nothing here matches entries between the lists by member_id.
		/// </summary>
		public static JsonGroupAllMemberData push_group_all_member_data(GroupAllMemberData param)
		{
			JsonGroupAllMemberData ret_class = new JsonGroupAllMemberData ();
			ret_class.idx = push_uint32(param.idx);
			ret_class.member_data = push_array<NewMemberData, JsonNewMemberData>(param.member_data, (NewMemberData obj) => { return push_new_member_data(obj); });
			ret_class.member_record_info = push_array<MemberRecordInfo, JsonMemberRecordInfo>(param.member_record_info, (MemberRecordInfo obj) => { return push_member_record_info(obj); });
			ret_class.member_reward_info = push_array<MemberRewardInfo, JsonMemberRewardInfo>(param.member_reward_info, (MemberRewardInfo obj) => { return push_member_reward_info(obj); });
			return ret_class;
		}

		/// <summary>
		/// One player move step as two uint32 grid coordinates.
		/// </summary>
		public static JsonSugorokuLogMovePlayerData push_sugoroku_log_move_player_data(SugorokuLogMovePlayerData param)
		{
			JsonSugorokuLogMovePlayerData ret_class = new JsonSugorokuLogMovePlayerData ();
			ret_class.x = push_uint32(param.x);
			ret_class.y = push_uint32(param.y);
			return ret_class;
		}

		/// <summary>
		/// Like push_sugoroku_log_move_player_data, but adds the npc_id of the piece that moved.
		/// </summary>
		public static JsonSugorokuLogMoveNpcData push_sugoroku_log_move_npc_data(SugorokuLogMoveNpcData param)
		{
			JsonSugorokuLogMoveNpcData ret_class = new JsonSugorokuLogMoveNpcData ();
			ret_class.npc_id = push_uint32(param.npc_id);
			ret_class.x = push_uint32(param.x);
			ret_class.y = push_uint32(param.y);
			return ret_class;
		}

		/// <summary>
		/// Both fields go through push_int32, so num and detail_id keep any negative value they
		/// hold.
		/// </summary>
		public static JsonAddItemNpcData push_add_item_npc_data(AddItemNpcData param)
		{
			JsonAddItemNpcData ret_class = new JsonAddItemNpcData ();
			ret_class.num = push_int32(param.num);
			ret_class.detail_id = push_int32(param.detail_id);
			return ret_class;
		}

		/// <summary>
		/// card_id is signed int32 here, unlike the uint32 card_id fields elsewhere in this class.
		/// </summary>
		public static JsonAddDraftCharaNpcData push_add_draft_chara_npc_data(AddDraftCharaNpcData param)
		{
			JsonAddDraftCharaNpcData ret_class = new JsonAddDraftCharaNpcData ();
			ret_class.card_id = push_int32(param.card_id);
			return ret_class;
		}

		/// <summary>
		/// Seven signed parameter deltas named after the member parameters. A value such as -5
		/// reaches the result as -5.
		/// </summary>
		public static JsonParamUpNpcData push_param_up_npc_data(ParamUpNpcData param)
		{
			JsonParamUpNpcData ret_class = new JsonParamUpNpcData ();
			ret_class.param_hit_power = push_int32(param.param_hit_power);
			ret_class.param_hit_tech = push_int32(param.param_hit_tech);
			ret_class.param_speed = push_int32(param.param_speed);
			ret_class.param_throw_power = push_int32(param.param_throw_power);
			ret_class.param_throw_tech = push_int32(param.param_throw_tech);
			ret_class.param_throw_change_ball = push_int32(param.param_throw_change_ball);
			ret_class.param_defense = push_int32(param.param_defense);
			return ret_class;
		}

		/// <summary>
		/// effect_num is a signed int32 copied as is.
		/// </summary>
		public static JsonUpdateStatusNpcData push_update_status_npc_data(UpdateStatusNpcData param)
		{
			JsonUpdateStatusNpcData ret_class = new JsonUpdateStatusNpcData ();
			ret_class.effect_num = push_int32(param.effect_num);
			return ret_class;
		}

		/// <summary>
		/// cumber_type goes through push_enum, and effect_num is signed.
		/// </summary>
		public static JsonCumberNpcData push_cumber_npc_data(CumberNpcData param)
		{
			JsonCumberNpcData ret_class = new JsonCumberNpcData ();
			ret_class.cumber_type = push_enum(param.cumber_type);
			ret_class.effect_num = push_int32(param.effect_num);
			return ret_class;
		}

		/// <summary>
		/// The same seven signed deltas as push_param_up_npc_data, plus a signed effect_num.
		/// </summary>
		public static JsonEventNpcData push_event_npc_data(EventNpcData param)
		{
			JsonEventNpcData ret_class = new JsonEventNpcData ();
			ret_class.param_hit_power = push_int32(param.param_hit_power);
			ret_class.param_hit_tech = push_int32(param.param_hit_tech);
			ret_class.param_speed = push_int32(param.param_speed);
			ret_class.param_throw_power = push_int32(param.param_throw_power);
			ret_class.param_throw_tech = push_int32(param.param_throw_tech);
			ret_class.param_throw_change_ball = push_int32(param.param_throw_change_ball);
			ret_class.param_defense = push_int32(param.param_defense);
			ret_class.effect_num = push_int32(param.effect_num);
			return ret_class;
		}

		/// <summary>
		/// Places one NPC on the board: four uint32 ids and turns plus x and y. Then come six
		/// effect lists, each mapped by its own converter. Every list must be non-null, and an
		/// empty list yields an empty result array.
		/// </summary>
		public static JsonSugorokuNpcData push_sugoroku_npc_data(SugorokuNpcData param)
		{
			JsonSugorokuNpcData ret_class = new JsonSugorokuNpcData ();
			ret_class.npc_unique_id = push_uint32(param.npc_unique_id);
			ret_class.npc_id = push_uint32(param.npc_id);
			ret_class.town_chara_id = push_uint32(param.town_chara_id);
			ret_class.disp_turn = push_uint32(param.disp_turn);
			ret_class.x = push_uint32(param.x);
			ret_class.y = push_uint32(param.y);
			ret_class.add_item_npc_data = push_array<AddItemNpcData, JsonAddItemNpcData>(param.add_item_npc_data, (AddItemNpcData obj) => { return push_add_item_npc_data(obj); });
			ret_class.add_draft_chara_npc_data = push_array<AddDraftCharaNpcData, JsonAddDraftCharaNpcData>(param.add_draft_chara_npc_data, (AddDraftCharaNpcData obj) => { return push_add_draft_chara_npc_data(obj); });
			ret_class.param_up_npc_data = push_array<ParamUpNpcData, JsonParamUpNpcData>(param.param_up_npc_data, (ParamUpNpcData obj) => { return push_param_up_npc_data(obj); });
			ret_class.update_status_npc_data = push_array<UpdateStatusNpcData, JsonUpdateStatusNpcData>(param.update_status_npc_data, (UpdateStatusNpcData obj) => { return push_update_status_npc_data(obj); });
			ret_class.cumber_npc_data = push_array<CumberNpcData, JsonCumberNpcData>(param.cumber_npc_data, (CumberNpcData obj) => { return push_cumber_npc_data(obj); });
			ret_class.event_npc_data = push_array<EventNpcData, JsonEventNpcData>(param.event_npc_data, (EventNpcData obj) => { return push_event_npc_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// effect_num and boost_effect_num are signed int32 values, and param_type goes through
		/// push_enum.
		/// </summary>
		public static JsonSugorokuCellStatus push_sugoroku_cell_status(SugorokuCellStatus param)
		{
			JsonSugorokuCellStatus ret_class = new JsonSugorokuCellStatus ();
			ret_class.effect_num = push_int32(param.effect_num);
			ret_class.boost_effect_num = push_int32(param.boost_effect_num);
			ret_class.param_type = push_enum(param.param_type);
			return ret_class;
		}

		/// <summary>
		/// Pairs a signed effect_num and item_id with two enum values, one of which is the cell
		/// effect type.
		/// </summary>
		public static JsonSugorokuCellItemStatus push_sugoroku_cell_item_status(SugorokuCellItemStatus param)
		{
			JsonSugorokuCellItemStatus ret_class = new JsonSugorokuCellItemStatus ();
			ret_class.effect_num = push_int32(param.effect_num);
			ret_class.param_type = push_enum(param.param_type);
			ret_class.item_id = push_int32(param.item_id);
			ret_class.sugoroku_cell_effect_type = push_enum(param.sugoroku_cell_effect_type);
			return ret_class;
		}

		/// <summary>
		/// Same fields as push_sugoroku_cell_event: an event_type through push_enum and a uint32
		/// event_id. The two types are still converted separately.
		/// </summary>
		public static JsonSugorokuCellQuestion push_sugoroku_cell_question(SugorokuCellQuestion param)
		{
			JsonSugorokuCellQuestion ret_class = new JsonSugorokuCellQuestion ();
			ret_class.event_type = push_enum(param.event_type);
			ret_class.event_id = push_uint32(param.event_id);
			return ret_class;
		}

		/// <summary>
		/// Converts the event counterpart of push_sugoroku_cell_question field for field.
		/// </summary>
		public static JsonSugorokuCellEvent push_sugoroku_cell_event(SugorokuCellEvent param)
		{
			JsonSugorokuCellEvent ret_class = new JsonSugorokuCellEvent ();
			ret_class.event_type = push_enum(param.event_type);
			ret_class.event_id = push_uint32(param.event_id);
			return ret_class;
		}

		/// <summary>
		/// A single signed effect_num for the cell's stamina change.
		/// </summary>
		public static JsonSugorokuCellStamina push_sugoroku_cell_stamina(SugorokuCellStamina param)
		{
			JsonSugorokuCellStamina ret_class = new JsonSugorokuCellStamina ();
			ret_class.effect_num = push_int32(param.effect_num);
			return ret_class;
		}

		/// <summary>
		/// item_id and num are signed int32 values, and item_type goes through push_enum.
		/// </summary>
		public static JsonSugorokuCellItem push_sugoroku_cell_item(SugorokuCellItem param)
		{
			JsonSugorokuCellItem ret_class = new JsonSugorokuCellItem ();
			ret_class.item_id = push_int32(param.item_id);
			ret_class.item_type = push_enum(param.item_type);
			ret_class.num = push_int32(param.num);
			return ret_class;
		}

		/// <summary>
		/// item_unique_id is 64-bit and becomes decimal text.
		/// </summary>
		public static JsonSugorokuTakeItem push_sugoroku_take_item(SugorokuTakeItem param)
		{
			JsonSugorokuTakeItem ret_class = new JsonSugorokuTakeItem ();
			ret_class.item_unique_id = push_uint64(param.item_unique_id);
			return ret_class;
		}

		/// <summary>
		/// One board cell. x and y are uint32, the five is_ flags are bytes, and the effect type
		/// goes through push_enum. Seven effect lists follow, each mapped with push_array.
		/// </summary>
		public static JsonSugorokuCellData push_sugoroku_cell_data(SugorokuCellData param)
		{
			JsonSugorokuCellData ret_class = new JsonSugorokuCellData ();
			ret_class.x = push_uint32(param.x);
			ret_class.y = push_uint32(param.y);
			ret_class.is_start = push_uint8(param.is_start);
			ret_class.is_goal = push_uint8(param.is_goal);
			ret_class.is_block = push_uint8(param.is_block);
			ret_class.is_chara_event = push_uint8(param.is_chara_event);
			ret_class.is_shuffle = push_uint8(param.is_shuffle);
			ret_class.sugoroku_cell_effect_type = push_enum(param.sugoroku_cell_effect_type);
			ret_class.sugoroku_cell_status = push_array<SugorokuCellStatus, JsonSugorokuCellStatus>(param.sugoroku_cell_status, (SugorokuCellStatus obj) => { return push_sugoroku_cell_status(obj); });
			ret_class.sugoroku_cell_stamina = push_array<SugorokuCellStamina, JsonSugorokuCellStamina>(param.sugoroku_cell_stamina, (SugorokuCellStamina obj) => { return push_sugoroku_cell_stamina(obj); });
			ret_class.sugoroku_cell_question = push_array<SugorokuCellQuestion, JsonSugorokuCellQuestion>(param.sugoroku_cell_question, (SugorokuCellQuestion obj) => { return push_sugoroku_cell_question(obj); });
			ret_class.sugoroku_cell_event = push_array<SugorokuCellEvent, JsonSugorokuCellEvent>(param.sugoroku_cell_event, (SugorokuCellEvent obj) => { return push_sugoroku_cell_event(obj); });
			ret_class.sugoroku_cell_item = push_array<SugorokuCellItem, JsonSugorokuCellItem>(param.sugoroku_cell_item, (SugorokuCellItem obj) => { return push_sugoroku_cell_item(obj); });
			// sugoroku_cell_fever has the same element type as sugoroku_cell_status and reuses
			// push_sugoroku_cell_status. The two still become separate result arrays.
			ret_class.sugoroku_cell_fever = push_array<SugorokuCellStatus, JsonSugorokuCellStatus>(param.sugoroku_cell_fever, (SugorokuCellStatus obj) => { return push_sugoroku_cell_status(obj); });
			ret_class.sugoroku_cell_item_status = push_array<SugorokuCellItemStatus, JsonSugorokuCellItemStatus>(param.sugoroku_cell_item_status, (SugorokuCellItemStatus obj) => { return push_sugoroku_cell_item_status(obj); });
			return ret_class;
		}

		/// <summary>
		/// param_type goes through push_enum, and add_exp is signed int32.
		/// </summary>
		public static JsonMemberGetExpData push_member_get_exp_data(MemberGetExpData param)
		{
			JsonMemberGetExpData ret_class = new JsonMemberGetExpData ();
			ret_class.param_type = push_enum(param.param_type);
			ret_class.add_exp = push_int32(param.add_exp);
			return ret_class;
		}

		/// <summary>
		/// item_type goes through push_enum, and item_id and num are signed values.
		/// </summary>
		public static JsonGetNpcItemData push_get_npc_item_data(GetNpcItemData param)
		{
			JsonGetNpcItemData ret_class = new JsonGetNpcItemData ();
			ret_class.item_type = push_enum(param.item_type);
			ret_class.item_id = push_int32(param.item_id);
			ret_class.num = push_int32(param.num);
			return ret_class;
		}

		/// <summary>
		/// Start and end coordinates are uint32, and life is signed int32.
		/// </summary>
		public static JsonSugorokuRoadData push_sugoroku_road_data(SugorokuRoadData param)
		{
			JsonSugorokuRoadData ret_class = new JsonSugorokuRoadData ();
			ret_class.start_x = push_uint32(param.start_x);
			ret_class.start_y = push_uint32(param.start_y);
			ret_class.end_x = push_uint32(param.end_x);
			ret_class.end_y = push_uint32(param.end_y);
			ret_class.life = push_int32(param.life);
			return ret_class;
		}

		/// <summary>
		/// score, hit_num and error_num are uint16. mvp_card_id is a uint list copied into a new
		/// array.
		/// </summary>
		public static JsonMatchRecordData push_match_record_data(MatchRecordData param)
		{
			JsonMatchRecordData ret_class = new JsonMatchRecordData ();
			ret_class.score = push_uint16(param.score);
			ret_class.hit_num = push_uint16(param.hit_num);
			ret_class.error_num = push_uint16(param.error_num);
			ret_class.mvp_card_id = push_array<uint, uint>(param.mvp_card_id, (uint obj) => { return push_uint32(obj); });
			return ret_class;
		}

		/// <summary>
		/// Eight per-result lists, each mapped with the helper for its element width. win, lose,
		/// draw, shutout and perfect_game are bytes, straight_win is UInt16, and hammering and
		/// cycle_hit are uint. dp is uint32 and dp_town_status is signed.
		/// </summary>
		public static JsonMatchDpData push_match_dp_data(MatchDpData param)
		{
			JsonMatchDpData ret_class = new JsonMatchDpData ();
			ret_class.dp = push_uint32(param.dp);
			ret_class.dp_town_status = push_int32(param.dp_town_status);
			ret_class.win = push_array<byte, byte>(param.win, (byte obj) => { return push_uint8(obj); });
			ret_class.lose = push_array<byte, byte>(param.lose, (byte obj) => { return push_uint8(obj); });
			ret_class.draw = push_array<byte, byte>(param.draw, (byte obj) => { return push_uint8(obj); });
			ret_class.straight_win = push_array<UInt16, UInt16>(param.straight_win, (UInt16 obj) => { return push_uint16(obj); });
			ret_class.shutout = push_array<byte, byte>(param.shutout, (byte obj) => { return push_uint8(obj); });
			ret_class.hammering = push_array<uint, uint>(param.hammering, (uint obj) => { return push_uint32(obj); });
			ret_class.cycle_hit = push_array<uint, uint>(param.cycle_hit, (uint obj) => { return push_uint32(obj); });
			ret_class.perfect_game = push_array<byte, byte>(param.perfect_game, (byte obj) => { return push_uint8(obj); });
			return ret_class;
		}

		/// <summary>
		/// One inning's score, both fields uint16.
		/// </summary>
		public static JsonMatchScoreData push_match_score_data(MatchScoreData param)
		{
			JsonMatchScoreData ret_class = new JsonMatchScoreData ();
			ret_class.inning = push_uint16(param.inning);
			ret_class.score = push_uint16(param.score);
			return ret_class;
		}

		/// <summary>
		/// card_id is uint32, and season_hr_num is uint16, capped at 65535.
		/// </summary>
		public static JsonMatchHomerData push_match_homer_data(MatchHomerData param)
		{
			JsonMatchHomerData ret_class = new JsonMatchHomerData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.season_hr_num = push_uint16(param.season_hr_num);
			return ret_class;
		}

		/// <summary>
		/// One plate appearance. inning_num and the four result type fields are bytes, and score is
		/// uint16.
		/// </summary>
		public static JsonMatchDasekiData push_match_daseki_data(MatchDasekiData param)
		{
			JsonMatchDasekiData ret_class = new JsonMatchDasekiData ();
			ret_class.inning_num = push_uint8(param.inning_num);
			ret_class.score = push_uint16(param.score);
			ret_class.daseki_result = push_uint8(param.daseki_result);
			ret_class.hit_type = push_uint8(param.hit_type);
			ret_class.groundout_type = push_uint8(param.groundout_type);
			ret_class.flyout_type = push_uint8(param.flyout_type);
			return ret_class;
		}

		/// <summary>
		/// One batter's appearances. card_id, def_position and batter_order are copied, then
		/// match_daseki_data is mapped with push_match_daseki_data.
		/// </summary>
		public static JsonMatchMemberDasekiData push_match_member_daseki_data(MatchMemberDasekiData param)
		{
			JsonMatchMemberDasekiData ret_class = new JsonMatchMemberDasekiData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.def_position = push_uint8(param.def_position);
			ret_class.batter_order = push_uint8(param.batter_order);
			ret_class.match_daseki_data = push_array<MatchDasekiData, JsonMatchDasekiData>(param.match_daseki_data, (MatchDasekiData obj) => { return push_match_daseki_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// The counting fields are uint16, so a pitcher's totals top out at 65535. defense_rate is
		/// uint32, and pitcher_result and pitching_num are bytes.
		/// </summary>
		public static JsonMatchPitcherData push_match_pitcher_data(MatchPitcherData param)
		{
			JsonMatchPitcherData ret_class = new JsonMatchPitcherData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.inning_num = push_uint16(param.inning_num);
			ret_class.out_num = push_uint16(param.out_num);
			ret_class.match_batter_num = push_uint16(param.match_batter_num);
			ret_class.hit_num = push_uint16(param.hit_num);
			ret_class.strikeouts_num = push_uint16(param.strikeouts_num);
			ret_class.fourball_num = push_uint16(param.fourball_num);
			ret_class.runs_num = push_uint16(param.runs_num);
			ret_class.earned_runs_num = push_uint16(param.earned_runs_num);
			ret_class.defense_rate = push_uint32(param.defense_rate);
			ret_class.win_pitcher_num = push_uint16(param.win_pitcher_num);
			ret_class.lose_pitcher_num = push_uint16(param.lose_pitcher_num);
			ret_class.save_pitcher_num = push_uint16(param.save_pitcher_num);
			ret_class.pitcher_result = push_uint8(param.pitcher_result);
			ret_class.pitching_num = push_uint8(param.pitching_num);
			return ret_class;
		}

		/// <summary>
		/// Thirteen uint16 batting figures after card_id. batting_rate is unsigned here, while
		/// push_team_match_record_data carries its batting_rate through push_int16.
		/// </summary>
		public static JsonMatchBatterData push_match_batter_data(MatchBatterData param)
		{
			JsonMatchBatterData ret_class = new JsonMatchBatterData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.def_position = push_uint8(param.def_position);
			ret_class.batter_order = push_uint8(param.batter_order);
			ret_class.daseki_num = push_uint16(param.daseki_num);
			ret_class.hit_num = push_uint16(param.hit_num);
			ret_class.score_num = push_uint16(param.score_num);
			ret_class.own_score_num = push_uint16(param.own_score_num);
			ret_class.strikeouts_num = push_uint16(param.strikeouts_num);
			ret_class.fourball_num = push_uint16(param.fourball_num);
			ret_class.sacrifice_hit_num = push_uint16(param.sacrifice_hit_num);
			ret_class.stole_num = push_uint16(param.stole_num);
			ret_class.error_num = push_uint16(param.error_num);
			ret_class.homerun_num = push_uint16(param.homerun_num);
			ret_class.batting_rate = push_uint16(param.batting_rate);
			return ret_class;
		}

		/// <summary>
		/// Converts a whole game result. The record and DP blocks are single nested objects. The
		/// score, homer, per-batter appearance, pitcher and batter lists are each mapped with their
		/// own converter. push_wbc_one_match_result_info calls this twice per match.
		/// </summary>
		public static JsonMatchResultData push_match_result_data(MatchResultData param)
		{
			JsonMatchResultData ret_class = new JsonMatchResultData ();
			ret_class.match_record_data = push_match_record_data(param.match_record_data);
			ret_class.match_dp_data = push_match_dp_data(param.match_dp_data);
			ret_class.match_score_data = push_array<MatchScoreData, JsonMatchScoreData>(param.match_score_data, (MatchScoreData obj) => { return push_match_score_data(obj); });
			ret_class.match_homer_data = push_array<MatchHomerData, JsonMatchHomerData>(param.match_homer_data, (MatchHomerData obj) => { return push_match_homer_data(obj); });
			ret_class.match_member_daseki_data = push_array<MatchMemberDasekiData, JsonMatchMemberDasekiData>(param.match_member_daseki_data, (MatchMemberDasekiData obj) => { return push_match_member_daseki_data(obj); });
			ret_class.match_pitcher_data = push_array<MatchPitcherData, JsonMatchPitcherData>(param.match_pitcher_data, (MatchPitcherData obj) => { return push_match_pitcher_data(obj); });
			ret_class.match_batter_data = push_array<MatchBatterData, JsonMatchBatterData>(param.match_batter_data, (MatchBatterData obj) => { return push_match_batter_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// delimiter_type goes through push_enum. Both rates are signed int16 values.
		/// </summary>
		public static JsonTeamMatchRecordData push_team_match_record_data(TeamMatchRecordData param)
		{
			JsonTeamMatchRecordData ret_class = new JsonTeamMatchRecordData ();
			ret_class.delimiter_type = push_enum(param.delimiter_type);
			ret_class.batting_rate = push_int16(param.batting_rate);
			ret_class.defense_rate = push_int16(param.defense_rate);
			return ret_class;
		}

		/// <summary>
		/// One highlight play. The skill id lists are UInt16 arrays, and the on-base and defensive
		/// card ids are uint arrays. before_score and after_score are bytes, so they cover only 0
		/// to 255. batter_order is uint32 here, not a byte.
		/// </summary>
		public static JsonOneDigestData push_one_digest_data(OneDigestData param)
		{
			JsonOneDigestData ret_class = new JsonOneDigestData ();
			ret_class.digest_id = push_uint16(param.digest_id);
			ret_class.inning = push_uint8(param.inning);
			ret_class.is_top = push_uint8(param.is_top);
			ret_class.pitcher_card_id = push_uint32(param.pitcher_card_id);
			ret_class.batter_card_id = push_uint32(param.batter_card_id);
			ret_class.batter_order = push_uint32(param.batter_order);
			ret_class.pitcher_skill_id = push_array<UInt16, UInt16>(param.pitcher_skill_id, (UInt16 obj) => { return push_uint16(obj); });
			ret_class.batter_skill_id = push_array<UInt16, UInt16>(param.batter_skill_id, (UInt16 obj) => { return push_uint16(obj); });
			ret_class.before_score = push_uint8(param.before_score);
			ret_class.after_score = push_uint8(param.after_score);
			ret_class.on_base_card_id = push_array<uint, uint>(param.on_base_card_id, (uint obj) => { return push_uint32(obj); });
			ret_class.out_count = push_uint8(param.out_count);
			ret_class.daseki_num = push_uint16(param.daseki_num);
			ret_class.def_card_id = push_array<uint, uint>(param.def_card_id, (uint obj) => { return push_uint32(obj); });
			return ret_class;
		}

		/// <summary>
		/// card_id and count are uint32, and pitcher_result goes through push_enum.
		/// </summary>
		public static JsonPitcherRecordData push_pitcher_record_data(PitcherRecordData param)
		{
			JsonPitcherRecordData ret_class = new JsonPitcherRecordData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.pitcher_result = push_enum(param.pitcher_result);
			ret_class.count = push_uint32(param.count);
			return ret_class;
		}

		/// <summary>
		/// inning_score is a ushort list with one entry per source element, copied into a new
		/// array. The error and homerun totals are uint16.
		/// </summary>
		public static JsonInningScoreData push_inning_score_data(InningScoreData param)
		{
			JsonInningScoreData ret_class = new JsonInningScoreData ();
			ret_class.inning_score = push_array<ushort, ushort>(param.inning_score, (ushort obj) => { return push_uint16(obj); });
			ret_class.error_num = push_uint16(param.error_num);
			ret_class.homerun_num = push_uint16(param.homerun_num);
			return ret_class;
		}

		/// <summary>
		/// schedule_id, match_num and opponent_num are uint16 here. The two inning score blocks are
		/// converted separately. win_pitcher, lose_pitcher and save_pitcher are lists of
		/// PitcherRecordData, each mapped on its own, so any of them may come out empty.
		/// </summary>
		public static JsonDigestData push_digest_data(DigestData param)
		{
			JsonDigestData ret_class = new JsonDigestData ();
			ret_class.schedule_id = push_uint16(param.schedule_id);
			ret_class.match_num = push_uint16(param.match_num);
			ret_class.opponent_num = push_uint16(param.opponent_num);
			ret_class.top_team_id = push_uint8(param.top_team_id);
			ret_class.bottom_team_id = push_uint8(param.bottom_team_id);
			ret_class.top_idx = push_uint8(param.top_idx);
			ret_class.bottom_idx = push_uint8(param.bottom_idx);
			ret_class.top_score = push_uint16(param.top_score);
			ret_class.bottom_score = push_uint16(param.bottom_score);
			ret_class.top_team_power = push_uint32(param.top_team_power);
			ret_class.bottom_team_power = push_uint32(param.bottom_team_power);
			ret_class.top_is_own = push_uint8(param.top_is_own);
			ret_class.pick_up_type = push_enum(param.pick_up_type);
			ret_class.top_inning_score_data = push_inning_score_data(param.top_inning_score_data);
			ret_class.bottom_inning_score_data = push_inning_score_data(param.bottom_inning_score_data);
			ret_class.win_pitcher = push_array<PitcherRecordData, JsonPitcherRecordData>(param.win_pitcher, (PitcherRecordData obj) => { return push_pitcher_record_data(obj); });
			ret_class.lose_pitcher = push_array<PitcherRecordData, JsonPitcherRecordData>(param.lose_pitcher, (PitcherRecordData obj) => { return push_pitcher_record_data(obj); });
			ret_class.save_pitcher = push_array<PitcherRecordData, JsonPitcherRecordData>(param.save_pitcher, (PitcherRecordData obj) => { return push_pitcher_record_data(obj); });
			ret_class.one_digest_data = push_array<OneDigestData, JsonOneDigestData>(param.one_digest_data, (OneDigestData obj) => { return push_one_digest_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// schedule_id is uint16, pickup_type goes through push_enum, and card_id_list is copied as
		/// a uint array.
		/// </summary>
		public static JsonPickupData push_pickup_data(PickupData param)
		{
			JsonPickupData ret_class = new JsonPickupData ();
			ret_class.schedule_id = push_uint16(param.schedule_id);
			ret_class.pickup_type = push_enum(param.pickup_type);
			ret_class.card_id_list = push_array<uint, uint>(param.card_id_list, (uint obj) => { return push_uint32(obj); });
			return ret_class;
		}

		/// <summary>
		/// present_id and message_id become text through push_uint64. present_detail_id stays a
		/// uint32 number here, while push_present_box_data passes its present_detail_id through
		/// push_uint64.
		/// </summary>
		public static JsonPresentData push_present_data(PresentData param)
		{
			JsonPresentData ret_class = new JsonPresentData ();
			ret_class.present_id = push_uint64(param.present_id);
			ret_class.message_id = push_uint64(param.message_id);
			ret_class.present_type = push_enum(param.present_type);
			ret_class.present_detail_id = push_uint32(param.present_detail_id);
			ret_class.amount = push_uint32(param.amount);
			ret_class.recv_flag = push_uint8(param.recv_flag);
			return ret_class;
		}

		/// <summary>
		/// message_id becomes text, and send_time and limit_time are uint32 numbers. The subject
		/// and body are copied as string references. Each attached present is converted by
		/// push_present_data.
		/// </summary>
		public static JsonMessageData push_message_data(MessageData param)
		{
			JsonMessageData ret_class = new JsonMessageData ();
			ret_class.message_id = push_uint64(param.message_id);
			ret_class.user_id = push_uint32(param.user_id);
			ret_class.message_type = push_enum(param.message_type);
			ret_class.message_subject = push_string(param.message_subject, 256);
			ret_class.message_body = push_string(param.message_body, 256);
			ret_class.is_read = push_uint8(param.is_read);
			ret_class.send_time = push_uint32(param.send_time);
			ret_class.limit_time = push_uint32(param.limit_time);
			ret_class.present_list = push_array<PresentData, JsonPresentData>(param.present_list, (PresentData obj) => { return push_present_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// Per message type counts: new_num and total_num, both uint32.
		/// </summary>
		public static JsonMessageInfo push_message_info(MessageInfo param)
		{
			JsonMessageInfo ret_class = new JsonMessageInfo ();
			ret_class.message_type = push_enum(param.message_type);
			ret_class.new_num = push_uint32(param.new_num);
			ret_class.total_num = push_uint32(param.total_num);
			return ret_class;
		}

		/// <summary>
		/// message_id_list is mapped from UInt64 to string with push_uint64. The result is a string
		/// array of equal length; for example, {7, 8} becomes {"7", "8"}.
		/// </summary>
		public static JsonMessageParam push_message_param(MessageParam param)
		{
			JsonMessageParam ret_class = new JsonMessageParam ();
			ret_class.message_type = push_enum(param.message_type);
			ret_class.message_id_list = push_array<UInt64, string>(param.message_id_list, (UInt64 obj) => { return push_uint64(obj); });
			return ret_class;
		}

		/// <summary>
		/// Both present_id and present_detail_id become text. limit_time is uint32, and recv_flag
		/// is a byte.
		/// </summary>
		public static JsonPresentBoxData push_present_box_data(PresentBoxData param)
		{
			JsonPresentBoxData ret_class = new JsonPresentBoxData ();
			ret_class.present_id = push_uint64(param.present_id);
			ret_class.message = push_string(param.message, 256);
			ret_class.present_type = push_enum(param.present_type);
			ret_class.present_detail_id = push_uint64(param.present_detail_id);
			ret_class.amount = push_uint32(param.amount);
			ret_class.limit_time = push_uint32(param.limit_time);
			ret_class.recv_flag = push_uint8(param.recv_flag);
			return ret_class;
		}

		/// <summary>
		/// Wraps a single uint32 card_id.
		/// </summary>
		public static JsonGachaOrderLineupData push_gacha_order_lineup_data(GachaOrderLineupData param)
		{
			JsonGachaOrderLineupData ret_class = new JsonGachaOrderLineupData ();
			ret_class.card_id = push_uint32(param.card_id);
			return ret_class;
		}

		/// <summary>
		/// end_date is copied as a string. The cost, count, lottery and rate fields are uint32. The
		/// lineup list is mapped to one result per card.
		/// </summary>
		public static JsonGachaOrderData push_gacha_order_data(GachaOrderData param)
		{
			JsonGachaOrderData ret_class = new JsonGachaOrderData ();
			ret_class.gacha_order_id = push_uint32(param.gacha_order_id);
			ret_class.end_date = push_string(param.end_date, 256);
			ret_class.consumption_type = push_enum(param.consumption_type);
			ret_class.item_id = push_uint32(param.item_id);
			ret_class.single_cost = push_uint32(param.single_cost);
			ret_class.multi_cost = push_uint32(param.multi_cost);
			ret_class.single_count = push_uint32(param.single_count);
			ret_class.multi_count = push_uint32(param.multi_count);
			ret_class.lottery_count_single = push_uint32(param.lottery_count_single);
			ret_class.lottery_count_multi = push_uint32(param.lottery_count_multi);
			ret_class.rare_rate = push_uint32(param.rare_rate);
			ret_class.pitcher_rate = push_uint32(param.pitcher_rate);
			ret_class.gacha_order_lineup_data = push_array<GachaOrderLineupData, JsonGachaOrderLineupData>(param.gacha_order_lineup_data, (GachaOrderLineupData obj) => { return push_gacha_order_lineup_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// Wraps the uint32 card_id of one drawn card.
		/// </summary>
		public static JsonGachaResultData push_gacha_result_data(GachaResultData param)
		{
			JsonGachaResultData ret_class = new JsonGachaResultData ();
			ret_class.card_id = push_uint32(param.card_id);
			return ret_class;
		}

		/// <summary>
		/// rare goes through push_enum, and rate is a uint32.
		/// </summary>
		public static JsonGachaRareRateData push_gacha_rare_rate_data(GachaRareRateData param)
		{
			JsonGachaRareRateData ret_class = new JsonGachaRareRateData ();
			ret_class.rare = push_enum(param.rare);
			ret_class.rate = push_uint32(param.rate);
			return ret_class;
		}

		/// <summary>
		/// card_id and num are uint32, rare goes through push_enum, and name is copied as a string.
		/// </summary>
		public static JsonGachaCharaNumData push_gacha_chara_num_data(GachaCharaNumData param)
		{
			JsonGachaCharaNumData ret_class = new JsonGachaCharaNumData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.rare = push_enum(param.rare);
			ret_class.name = push_string(param.name, 256);
			ret_class.num = push_uint32(param.num);
			return ret_class;
		}

		/// <summary>
		/// town_chara_unique_id and building_unique_id become text. The two plain ids stay uint32,
		/// and baloon_disp_time is a string.
		/// </summary>
		public static JsonTownCharaBaseData push_town_chara_base_data(TownCharaBaseData param)
		{
			JsonTownCharaBaseData ret_class = new JsonTownCharaBaseData ();
			ret_class.town_chara_unique_id = push_uint64(param.town_chara_unique_id);
			ret_class.town_chara_id = push_uint32(param.town_chara_id);
			ret_class.baloon_disp_time = push_string(param.baloon_disp_time, 256);
			ret_class.building_unique_id = push_uint64(param.building_unique_id);
			ret_class.building_id = push_uint32(param.building_id);
			return ret_class;
		}

		/// <summary>
		/// building_unique_id becomes text. x_pos and y_pos are bytes, so positions lie within 0 to
		/// 255. can_remove and can_product go through push_int8, and alive_time stays a string.
		/// </summary>
		public static JsonBuildingBaseData push_building_base_data(BuildingBaseData param)
		{
			JsonBuildingBaseData ret_class = new JsonBuildingBaseData ();
			ret_class.building_unique_id = push_uint64(param.building_unique_id);
			ret_class.building_id = push_uint32(param.building_id);
			ret_class.area_id = push_uint32(param.area_id);
			ret_class.x_pos = push_uint8(param.x_pos);
			ret_class.y_pos = push_uint8(param.y_pos);
			ret_class.lv = push_uint32(param.lv);
			ret_class.exp = push_uint32(param.exp);
			ret_class.can_remove = push_int8(param.can_remove);
			ret_class.can_product = push_int8(param.can_product);
			ret_class.alive_time = push_string(param.alive_time, 256);
			return ret_class;
		}

		/// <summary>
		/// Shares push_building_base_data with the lock and pool variants, then adds building_type
		/// and the production start and complete times as strings.
		/// </summary>
		public static JsonProductBuildingData push_product_building_data(ProductBuildingData param)
		{
			JsonProductBuildingData ret_class = new JsonProductBuildingData ();
			ret_class.base_data = push_building_base_data(param.base_data);
			ret_class.building_type = push_enum(param.building_type);
			ret_class.product_start_time = push_string(param.product_start_time, 256);
			ret_class.product_complete_time = push_string(param.product_complete_time, 256);
			return ret_class;
		}

		/// <summary>
		/// Only the shared base data and a building_type.
		/// </summary>
		public static JsonLockBuildingData push_lock_building_data(LockBuildingData param)
		{
			JsonLockBuildingData ret_class = new JsonLockBuildingData ();
			ret_class.base_data = push_building_base_data(param.base_data);
			ret_class.building_type = push_enum(param.building_type);
			return ret_class;
		}

		/// <summary>
		/// Shared base data, building_type and a uint32 pool_amount.
		/// </summary>
		public static JsonPoolBuildingData push_pool_building_data(PoolBuildingData param)
		{
			JsonPoolBuildingData ret_class = new JsonPoolBuildingData ();
			ret_class.base_data = push_building_base_data(param.base_data);
			ret_class.building_type = push_enum(param.building_type);
			ret_class.pool_amount = push_uint32(param.pool_amount);
			return ret_class;
		}

		/// <summary>
		/// user_id, building_id and stack_num, all uint32.
		/// </summary>
		public static JsonBuildingInventoryData push_building_inventory_data(BuildingInventoryData param)
		{
			JsonBuildingInventoryData ret_class = new JsonBuildingInventoryData ();
			ret_class.user_id = push_uint32(param.user_id);
			ret_class.building_id = push_uint32(param.building_id);
			ret_class.stack_num = push_uint32(param.stack_num);
			return ret_class;
		}

		/// <summary>
		/// Two uint32 ids per history entry.
		/// </summary>
		public static JsonBuildingHistoryData push_building_history_data(BuildingHistoryData param)
		{
			JsonBuildingHistoryData ret_class = new JsonBuildingHistoryData ();
			ret_class.user_id = push_uint32(param.user_id);
			ret_class.building_id = push_uint32(param.building_id);
			return ret_class;
		}

		/// <summary>
		/// Three ids are 64-bit and become text: event_unique_id, town_chara_unique_id and
		/// member_id. event_id, year and month stay uint32.
		/// </summary>
		public static JsonInformationCharaEventData push_information_chara_event_data(InformationCharaEventData param)
		{
			JsonInformationCharaEventData ret_class = new JsonInformationCharaEventData ();
			ret_class.event_unique_id = push_uint64(param.event_unique_id);
			ret_class.town_chara_unique_id = push_uint64(param.town_chara_unique_id);
			ret_class.event_id = push_uint32(param.event_id);
			ret_class.member_id = push_uint64(param.member_id);
			ret_class.year = push_uint32(param.year);
			ret_class.month = push_uint32(param.month);
			return ret_class;
		}

		/// <summary>
		/// town_chara_unique_id becomes text. effect_num is signed, and skill_id is copied as a
		/// uint array.
		/// </summary>
		public static JsonTownRetireCharaData push_town_retire_chara_data(TownRetireCharaData param)
		{
			JsonTownRetireCharaData ret_class = new JsonTownRetireCharaData ();
			ret_class.town_chara_unique_id = push_uint64(param.town_chara_unique_id);
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.param_type = push_enum(param.param_type);
			ret_class.effect_num = push_int32(param.effect_num);
			ret_class.skill_id = push_array<uint, uint>(param.skill_id, (uint obj) => { return push_uint32(obj); });
			return ret_class;
		}

		/// <summary>
		/// item_unique_id becomes text, while item_id and stack_num stay uint32.
		/// </summary>
		public static JsonItemData push_item_data(ItemData param)
		{
			JsonItemData ret_class = new JsonItemData ();
			ret_class.item_unique_id = push_uint64(param.item_unique_id);
			ret_class.item_id = push_uint32(param.item_id);
			ret_class.stack_num = push_uint32(param.stack_num);
			return ret_class;
		}

		/// <summary>
		/// item_unique_id becomes text, and sell_num is uint32.
		/// </summary>
		public static JsonSellItemData push_sell_item_data(SellItemData param)
		{
			JsonSellItemData ret_class = new JsonSellItemData ();
			ret_class.item_unique_id = push_uint64(param.item_unique_id);
			ret_class.sell_num = push_uint32(param.sell_num);
			return ret_class;
		}

		/// <summary>
		/// equip_unique_id, equip_member_id and equip_id become text, and user_id stays uint32. The
		/// seven stat fields are uint16, and sell and base_card_id are uint32.
		/// </summary>
		public static JsonEquipData push_equip_data(EquipData param)
		{
			JsonEquipData ret_class = new JsonEquipData ();
			ret_class.equip_unique_id = push_uint64(param.equip_unique_id);
			ret_class.user_id = push_uint32(param.user_id);
			ret_class.equip_member_id = push_uint64(param.equip_member_id);
			ret_class.equip_id = push_uint64(param.equip_id);
			ret_class.hit_tech = push_uint16(param.hit_tech);
			ret_class.hit_power = push_uint16(param.hit_power);
			ret_class.speed = push_uint16(param.speed);
			ret_class.throw_tech = push_uint16(param.throw_tech);
			ret_class.throw_power = push_uint16(param.throw_power);
			ret_class.throw_change_ball = push_uint16(param.throw_change_ball);
			ret_class.defense = push_uint16(param.defense);
			ret_class.sell = push_uint32(param.sell);
			ret_class.base_card_id = push_uint32(param.base_card_id);
			return ret_class;
		}

		/// <summary>
		/// Embeds a full player record through push_player_data, then maps the sold equipment list
		/// and copies the two uint32 point totals.
		/// </summary>
		public static JsonSellEquipInfo push_sell_equip_info(SellEquipInfo param)
		{
			JsonSellEquipInfo ret_class = new JsonSellEquipInfo ();
			ret_class.player_data = push_player_data(param.player_data);
			ret_class.sell_equip_data = push_array<EquipData, JsonEquipData>(param.sell_equip_data, (EquipData obj) => { return push_equip_data(obj); });
			ret_class.add_draft_point = push_uint32(param.add_draft_point);
			ret_class.add_money_point = push_uint32(param.add_money_point);
			return ret_class;
		}

		/// <summary>
		/// lineup_item_type goes through push_enum. item_id, num and before_num are uint32.
		/// </summary>
		public static JsonLineupItemInfo push_lineup_item_info(LineupItemInfo param)
		{
			JsonLineupItemInfo ret_class = new JsonLineupItemInfo ();
			ret_class.lineup_item_type = push_enum(param.lineup_item_type);
			ret_class.item_id = push_uint32(param.item_id);
			ret_class.num = push_uint32(param.num);
			ret_class.before_num = push_uint32(param.before_num);
			return ret_class;
		}

		/// <summary>
		/// The three text fields are passed with lengths of 128 and 500 rather than 256, but are
		/// still copied as the same references. The item info list and the two consumption count
		/// lists are mapped element by element. end_date is uint32 here, not a string as in
		/// push_gacha_order_data.
		/// </summary>
		public static JsonShopLineupData push_shop_lineup_data(ShopLineupData param)
		{
			JsonShopLineupData ret_class = new JsonShopLineupData ();
			ret_class.lineup_id = push_uint32(param.lineup_id);
			ret_class.lineup_name = push_string(param.lineup_name, 128);
			ret_class.lineup_detail = push_string(param.lineup_detail, 500);
			ret_class.set_name = push_string(param.set_name, 500);
			ret_class.lineup_type = push_enum(param.lineup_type);
			ret_class.buy_num = push_uint32(param.buy_num);
			ret_class.buy_limit = push_uint32(param.buy_limit);
			ret_class.lineup_item_info = push_array<LineupItemInfo, JsonLineupItemInfo>(param.lineup_item_info, (LineupItemInfo obj) => { return push_lineup_item_info(obj); });
			ret_class.shop_consumption_type = push_enum(param.shop_consumption_type);
			ret_class.consumption_before_num = push_array<uint, uint>(param.consumption_before_num, (uint obj) => { return push_uint32(obj); });
			ret_class.consumption_after_num = push_array<uint, uint>(param.consumption_after_num, (uint obj) => { return push_uint32(obj); });
			ret_class.end_date = push_uint32(param.end_date);
			ret_class.disp_rank = push_uint32(param.disp_rank);
			return ret_class;
		}

		/// <summary>
		/// depot_member_id becomes text. contract_period and is_new are bytes, and skill is copied
		/// as a uint array.
		/// </summary>
		public static JsonDepotMemberData push_depot_member_data(DepotMemberData param)
		{
			JsonDepotMemberData ret_class = new JsonDepotMemberData ();
			ret_class.depot_member_id = push_uint64(param.depot_member_id);
			ret_class.user_id = push_uint32(param.user_id);
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.contract_period = push_uint8(param.contract_period);
			ret_class.skill = push_array<uint, uint>(param.skill, (uint obj) => { return push_uint32(obj); });
			ret_class.is_new = push_uint8(param.is_new);
			return ret_class;
		}

		/// <summary>
		/// All five fields are uint32, including the is_inter_league flag.
		/// </summary>
		public static JsonPennantSeasonMatchData push_pennant_season_match_data(PennantSeasonMatchData param)
		{
			JsonPennantSeasonMatchData ret_class = new JsonPennantSeasonMatchData ();
			ret_class.enemy_idx = push_uint32(param.enemy_idx);
			ret_class.is_inter_league = push_uint32(param.is_inter_league);
			ret_class.win_num = push_uint32(param.win_num);
			ret_class.lose_num = push_uint32(param.lose_num);
			ret_class.draw_num = push_uint32(param.draw_num);
			return ret_class;
		}

		/// <summary>
		/// schedule_id and both scores are uint32.
		/// </summary>
		public static JsonSeriesSeasonMatchData push_series_season_match_data(SeriesSeasonMatchData param)
		{
			JsonSeriesSeasonMatchData ret_class = new JsonSeriesSeasonMatchData ();
			ret_class.schedule_id = push_uint32(param.schedule_id);
			ret_class.top_score = push_uint32(param.top_score);
			ret_class.bot_score = push_uint32(param.bot_score);
			return ret_class;
		}

		/// <summary>
		/// The pairing indices are followed by the game list, then num and a league_type through
		/// push_enum.
		/// </summary>
		public static JsonSeriesSeasonRankingData push_series_season_ranking_data(SeriesSeasonRankingData param)
		{
			JsonSeriesSeasonRankingData ret_class = new JsonSeriesSeasonRankingData ();
			ret_class.top_idx = push_uint32(param.top_idx);
			ret_class.bot_idx = push_uint32(param.bot_idx);
			ret_class.series_season_match_data = push_array<SeriesSeasonMatchData, JsonSeriesSeasonMatchData>(param.series_season_match_data, (SeriesSeasonMatchData obj) => { return push_series_season_match_data(obj); });
			ret_class.num = push_uint32(param.num);
			ret_class.league_type = push_enum(param.league_type);
			return ret_class;
		}

		/// <summary>
		/// idx and rank are uint32. The opponent list is mapped with
		/// push_pennant_season_match_data.
		/// </summary>
		public static JsonPennantSeasonRankingData push_pennant_season_ranking_data(PennantSeasonRankingData param)
		{
			JsonPennantSeasonRankingData ret_class = new JsonPennantSeasonRankingData ();
			ret_class.idx = push_uint32(param.idx);
			ret_class.rank = push_uint32(param.rank);
			ret_class.pennant_season_match_data = push_array<PennantSeasonMatchData, JsonPennantSeasonMatchData>(param.pennant_season_match_data, (PennantSeasonMatchData obj) => { return push_pennant_season_match_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// Four ranking lists. league and inter_league share the pennant converter, and
		/// climax_series and japan_series share the series converter. Each list is mapped
		/// independently.
		/// </summary>
		public static JsonSeasonRankingData push_season_ranking_data(SeasonRankingData param)
		{
			JsonSeasonRankingData ret_class = new JsonSeasonRankingData ();
			ret_class.league = push_array<PennantSeasonRankingData, JsonPennantSeasonRankingData>(param.league, (PennantSeasonRankingData obj) => { return push_pennant_season_ranking_data(obj); });
			ret_class.inter_league = push_array<PennantSeasonRankingData, JsonPennantSeasonRankingData>(param.inter_league, (PennantSeasonRankingData obj) => { return push_pennant_season_ranking_data(obj); });
			ret_class.climax_series = push_array<SeriesSeasonRankingData, JsonSeriesSeasonRankingData>(param.climax_series, (SeriesSeasonRankingData obj) => { return push_series_season_ranking_data(obj); });
			ret_class.japan_series = push_array<SeriesSeasonRankingData, JsonSeriesSeasonRankingData>(param.japan_series, (SeriesSeasonRankingData obj) => { return push_series_season_ranking_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// card_id, idx, attribute, point and point_rate are uint32. season_reward_type goes
		/// through push_enum.
		/// </summary>
		public static JsonSeasonRewardPersonalData push_season_reward_personal_data(SeasonRewardPersonalData param)
		{
			JsonSeasonRewardPersonalData ret_class = new JsonSeasonRewardPersonalData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.season_reward_type = push_enum(param.season_reward_type);
			ret_class.idx = push_uint32(param.idx);
			ret_class.attribute = push_uint32(param.attribute);
			ret_class.point = push_uint32(param.point);
			ret_class.point_rate = push_uint32(param.point_rate);
			return ret_class;
		}

		/// <summary>
		/// Wraps one list of personal rewards, mapped element by element.
		/// </summary>
		public static JsonSeasonRewardData push_season_reward_data(SeasonRewardData param)
		{
			JsonSeasonRewardData ret_class = new JsonSeasonRewardData ();
			ret_class.season_reward_personal_data = push_array<SeasonRewardPersonalData, JsonSeasonRewardPersonalData>(param.season_reward_personal_data, (SeasonRewardPersonalData obj) => { return push_season_reward_personal_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// member_id becomes text, while card_id and skill_id stay uint32.
		/// </summary>
		public static JsonSeasonGetSkillData push_season_get_skill_data(SeasonGetSkillData param)
		{
			JsonSeasonGetSkillData ret_class = new JsonSeasonGetSkillData ();
			ret_class.member_id = push_uint64(param.member_id);
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.skill_id = push_uint32(param.skill_id);
			return ret_class;
		}

		/// <summary>
		/// member_id becomes text and position goes through push_enum. item_id and
		/// equip_total_param are uint32.
		/// </summary>
		public static JsonSeasonRetireData push_season_retire_data(SeasonRetireData param)
		{
			JsonSeasonRetireData ret_class = new JsonSeasonRetireData ();
			ret_class.member_id = push_uint64(param.member_id);
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.position = push_enum(param.position);
			ret_class.item_id = push_uint32(param.item_id);
			ret_class.equip_total_param = push_uint32(param.equip_total_param);
			return ret_class;
		}

		/// <summary>
		/// member_id becomes text, and position goes through push_enum.
		/// </summary>
		public static JsonSeasonSupplyData push_season_supply_data(SeasonSupplyData param)
		{
			JsonSeasonSupplyData ret_class = new JsonSeasonSupplyData ();
			ret_class.member_id = push_uint64(param.member_id);
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.position = push_enum(param.position);
			return ret_class;
		}

		/// <summary>
		/// The three strings are passed with length 20 but copied unchanged. Every numeric field
		/// goes through push_uint32. This includes team_id, which push_new_team_data and
		/// push_player_data carry as a byte.
		/// </summary>
		public static JsonTeamDetailData push_team_detail_data(TeamDetailData param)
		{
			JsonTeamDetailData ret_class = new JsonTeamDetailData ();
			ret_class.user_id = push_uint32(param.user_id);
			ret_class.team_id = push_uint32(param.team_id);
			ret_class.team_name = push_string(param.team_name, 20);
			ret_class.nickname = push_string(param.nickname, 20);
			ret_class.serial_id = push_string(param.serial_id, 20);
			ret_class.home = push_uint32(param.home);
			ret_class.year = push_uint32(param.year);
			ret_class.rank = push_uint32(param.rank);
			ret_class.stadium_level = push_uint32(param.stadium_level);
			ret_class.total_win_num = push_uint32(param.total_win_num);
			ret_class.total_lose_num = push_uint32(param.total_lose_num);
			ret_class.total_draw_num = push_uint32(param.total_draw_num);
			ret_class.total_win_rate = push_uint32(param.total_win_rate);
			ret_class.total_hit_rate = push_uint32(param.total_hit_rate);
			ret_class.total_defense_rate = push_uint32(param.total_defense_rate);
			ret_class.pennant_win_num = push_uint32(param.pennant_win_num);
			ret_class.cs_win_num = push_uint32(param.cs_win_num);
			ret_class.cs_join_num = push_uint32(param.cs_join_num);
			ret_class.js_win_num = push_uint32(param.js_win_num);
			ret_class.js_join_num = push_uint32(param.js_join_num);
			ret_class.wbc_win_num = push_uint32(param.wbc_win_num);
			ret_class.wbc_max_rank = push_uint32(param.wbc_max_rank);
			return ret_class;
		}

		/// <summary>
		/// passage_year is uint32. The member list is mapped with push_new_member_data, so each
		/// member brings its full parameter groups.
		/// </summary>
		public static JsonTeamFutureData push_team_future_data(TeamFutureData param)
		{
			JsonTeamFutureData ret_class = new JsonTeamFutureData ();
			ret_class.passage_year = push_uint32(param.passage_year);
			ret_class.member_data = push_array<NewMemberData, JsonNewMemberData>(param.member_data, (NewMemberData obj) => { return push_new_member_data(obj); });
			return ret_class;
		}

		/// <summary>
		/// Converts one group team from three parts: team detail, member list and order info. Two
		/// of these are single nested objects and one is a mapped list.
		/// </summary>
		public static JsonGroupTeamData push_group_team_data(GroupTeamData param)
		{
			JsonGroupTeamData ret_class = new JsonGroupTeamData ();
			ret_class.idx = push_uint32(param.idx);
			ret_class.team_detail_data = push_team_detail_data(param.team_detail_data);
			ret_class.member_data = push_array<NewMemberData, JsonNewMemberData>(param.member_data, (NewMemberData obj) => { return push_new_member_data(obj); });
			ret_class.order_info = push_order_info(param.order_info);
			return ret_class;
		}

		/// <summary>
		/// end time is a string. progress and progress_max are uint32, and the three status flags
		/// are uint32 rather than bytes.
		/// </summary>
		public static JsonMissionData push_mission_data(MissionData param)
		{
			JsonMissionData ret_class = new JsonMissionData ();
			ret_class.mission_id = push_uint32(param.mission_id);
			ret_class.progress = push_uint32(param.progress);
			ret_class.progress_max = push_uint32(param.progress_max);
			ret_class.mission_end_time = push_string(param.mission_end_time, 256);
			ret_class.is_read = push_uint32(param.is_read);
			ret_class.is_clear = push_uint32(param.is_clear);
			ret_class.is_recv_reward = push_uint32(param.is_recv_reward);
			return ret_class;
		}

		/// <summary>
		/// Three uint32 values, including get_reward_time.
		/// </summary>
		public static JsonLoginBonus push_login_bonus(LoginBonus param)
		{
			JsonLoginBonus ret_class = new JsonLoginBonus ();
			ret_class.login_bonus_id = push_uint32(param.login_bonus_id);
			ret_class.login_num = push_uint32(param.login_num);
			ret_class.get_reward_time = push_uint32(param.get_reward_time);
			return ret_class;
		}

		/// <summary>
		/// Embeds a full member through push_new_member_data, then copies the WBC point, logo,
		/// colour and select_rank as uint32. is_wbc_member is a byte.
		/// </summary>
		public static JsonWbcMemberInfo push_wbc_member_info(WbcMemberInfo param)
		{
			JsonWbcMemberInfo ret_class = new JsonWbcMemberInfo ();
			ret_class.member_data = push_new_member_data(param.member_data);
			ret_class.point = push_uint32(param.point);
			ret_class.is_wbc_member = push_uint8(param.is_wbc_member);
			ret_class.team_logo = push_uint32(param.team_logo);
			ret_class.team_color = push_uint32(param.team_color);
			ret_class.select_rank = push_uint32(param.select_rank);
			return ret_class;
		}

		/// <summary>
		/// Maps the WBC member list, so each entry goes through push_wbc_member_info and
		/// push_new_member_data.
		/// </summary>
		public static JsonWbcOrder push_wbc_order(WbcOrder param)
		{
			JsonWbcOrder ret_class = new JsonWbcOrder ();
			ret_class.member_data = push_array<WbcMemberInfo, JsonWbcMemberInfo>(param.member_data, (WbcMemberInfo obj) => { return push_wbc_member_info(obj); });
			return ret_class;
		}

		/// <summary>
		/// wbc_record_type and present_type go through push_enum, and amount is uint32.
		/// </summary>
		public static JsonWbcRewardRecord push_wbc_reward_record(WbcRewardRecord param)
		{
			JsonWbcRewardRecord ret_class = new JsonWbcRewardRecord ();
			ret_class.wbc_record_type = push_enum(param.wbc_record_type);
			ret_class.present_type = push_enum(param.present_type);
			ret_class.amount = push_uint32(param.amount);
			return ret_class;
		}

		/// <summary>
		/// Adds card_id and record_count to the fields of push_wbc_reward_record.
		/// </summary>
		public static JsonWbcRewardRecordMember push_wbc_reward_record_member(WbcRewardRecordMember param)
		{
			JsonWbcRewardRecordMember ret_class = new JsonWbcRewardRecordMember ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.wbc_record_type = push_enum(param.wbc_record_type);
			ret_class.record_count = push_uint32(param.record_count);
			ret_class.present_type = push_enum(param.present_type);
			ret_class.amount = push_uint32(param.amount);
			return ret_class;
		}

		/// <summary>
		/// wbc_rank_type and present_type go through push_enum. rank_attribute and amount are
		/// uint32.
		/// </summary>
		public static JsonWbcRewardRank push_wbc_reward_rank(WbcRewardRank param)
		{
			JsonWbcRewardRank ret_class = new JsonWbcRewardRank ();
			ret_class.wbc_rank_type = push_enum(param.wbc_rank_type);
			ret_class.rank_attribute = push_uint32(param.rank_attribute);
			ret_class.present_type = push_enum(param.present_type);
			ret_class.amount = push_uint32(param.amount);
			return ret_class;
		}

		/// <summary>
		/// Three independent reward lists, each mapped by its own converter.
		/// </summary>
		public static JsonWbcReward push_wbc_reward(WbcReward param)
		{
			JsonWbcReward ret_class = new JsonWbcReward ();
			ret_class.wbc_reward_record = push_array<WbcRewardRecord, JsonWbcRewardRecord>(param.wbc_reward_record, (WbcRewardRecord obj) => { return push_wbc_reward_record(obj); });
			ret_class.wbc_reward_record_member = push_array<WbcRewardRecordMember, JsonWbcRewardRecordMember>(param.wbc_reward_record_member, (WbcRewardRecordMember obj) => { return push_wbc_reward_record_member(obj); });
			ret_class.wbc_reward_rank = push_array<WbcRewardRank, JsonWbcRewardRank>(param.wbc_reward_rank, (WbcRewardRank obj) => { return push_wbc_reward_rank(obj); });
			return ret_class;
		}

		/// <summary>
		/// idx is a byte, team_name is a string, and the logo, colour, prefecture and pickup_num
		/// are uint32.
		/// </summary>
		public static JsonWbcTeamUserInfo push_wbc_team_user_info(WbcTeamUserInfo param)
		{
			JsonWbcTeamUserInfo ret_class = new JsonWbcTeamUserInfo ();
			ret_class.idx = push_uint8(param.idx);
			ret_class.team_name = push_string(param.team_name, 256);
			ret_class.team_logo = push_uint32(param.team_logo);
			ret_class.team_color = push_uint32(param.team_color);
			ret_class.team_prefecture = push_uint32(param.team_prefecture);
			ret_class.pickup_num = push_uint32(param.pickup_num);
			return ret_class;
		}

		/// <summary>
		/// group_id, logo, colour and rank_point are uint32. team_rank goes through push_enum.
		/// </summary>
		public static JsonWbcTeamInfo push_wbc_team_info(WbcTeamInfo param)
		{
			JsonWbcTeamInfo ret_class = new JsonWbcTeamInfo ();
			ret_class.group_id = push_uint32(param.group_id);
			ret_class.team_name = push_string(param.team_name, 256);
			ret_class.team_logo = push_uint32(param.team_logo);
			ret_class.team_color = push_uint32(param.team_color);
			ret_class.team_rank = push_enum(param.team_rank);
			ret_class.rank_point = push_uint32(param.rank_point);
			return ret_class;
		}

		/// <summary>
		/// Converts both team infos, then copies the two scores through push_int16.
		/// </summary>
		public static JsonWbcOneMatchSimpleResultInfo push_wbc_one_match_simple_result_info(WbcOneMatchSimpleResultInfo param)
		{
			JsonWbcOneMatchSimpleResultInfo ret_class = new JsonWbcOneMatchSimpleResultInfo ();
			ret_class.schedule_id = push_uint32(param.schedule_id);
			ret_class.top_team = push_wbc_team_info(param.top_team);
			ret_class.bottom_team = push_wbc_team_info(param.bottom_team);
			ret_class.top_score = push_int16(param.top_score);
			ret_class.bottom_score = push_int16(param.bottom_score);
			return ret_class;
		}

		/// <summary>
		/// Converts both team infos and both full game results. Each result goes through
		/// push_match_result_data, so one call converts two complete game trees.
		/// </summary>
		public static JsonWbcOneMatchResultInfo push_wbc_one_match_result_info(WbcOneMatchResultInfo param)
		{
			JsonWbcOneMatchResultInfo ret_class = new JsonWbcOneMatchResultInfo ();
			ret_class.schedule_id = push_uint32(param.schedule_id);
			ret_class.top_team = push_wbc_team_info(param.top_team);
			ret_class.bottom_team = push_wbc_team_info(param.bottom_team);
			ret_class.top_match_result_data = push_match_result_data(param.top_match_result_data);
			ret_class.bottom_match_result_data = push_match_result_data(param.bottom_match_result_data);
			return ret_class;
		}

		/// <summary>
		/// Maps the simple and full result lists for one round separately. The two lists need not
		/// have the same length.
		/// </summary>
		public static JsonWbcMatchResultInfo push_wbc_match_result_info(WbcMatchResultInfo param)
		{
			JsonWbcMatchResultInfo ret_class = new JsonWbcMatchResultInfo ();
			ret_class.round_num = push_uint32(param.round_num);
			ret_class.wbc_one_match_simple_result_info = push_array<WbcOneMatchSimpleResultInfo, JsonWbcOneMatchSimpleResultInfo>(param.wbc_one_match_simple_result_info, (WbcOneMatchSimpleResultInfo obj) => { return push_wbc_one_match_simple_result_info(obj); });
			ret_class.wbc_one_match_result_info = push_array<WbcOneMatchResultInfo, JsonWbcOneMatchResultInfo>(param.wbc_one_match_result_info, (WbcOneMatchResultInfo obj) => { return push_wbc_one_match_result_info(obj); });
			return ret_class;
		}

		/// <summary>
		/// summary_draft_unique_id and user_id both become text here. push_burst_event_data and
		/// most other converters keep user_id as a uint32 number. start_date and limit_time are
		/// uint32.
		/// </summary>
		public static JsonSummaryDraftCharaData push_summary_draft_chara_data(SummaryDraftCharaData param)
		{
			JsonSummaryDraftCharaData ret_class = new JsonSummaryDraftCharaData ();
			ret_class.summary_draft_unique_id = push_uint64(param.summary_draft_unique_id);
			ret_class.user_id = push_uint64(param.user_id);
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.need_bet_point = push_uint32(param.need_bet_point);
			ret_class.is_new = push_uint8(param.is_new);
			ret_class.is_get = push_uint8(param.is_get);
			ret_class.start_date = push_uint32(param.start_date);
			ret_class.limit_time = push_uint32(param.limit_time);
			return ret_class;
		}

		/// <summary>
		/// Seven byte flags, one per notification kind.
		/// </summary>
		public static JsonNotificationData push_notification_data(NotificationData param)
		{
			JsonNotificationData ret_class = new JsonNotificationData ();
			ret_class.season_start = push_uint8(param.season_start);
			ret_class.season_end = push_uint8(param.season_end);
			ret_class.draft_pickup = push_uint8(param.draft_pickup);
			ret_class.draft_end = push_uint8(param.draft_end);
			ret_class.stamina = push_uint8(param.stamina);
			ret_class.event_start = push_uint8(param.event_start);
			ret_class.gacha_start = push_uint8(param.gacha_start);
			return ret_class;
		}

		/// <summary>
		/// Three uint32 unixtimes.
		/// </summary>
		public static JsonNotificationScheduleData push_notification_schedule_data(NotificationScheduleData param)
		{
			JsonNotificationScheduleData ret_class = new JsonNotificationScheduleData ();
			ret_class.season_start_unixtime = push_uint32(param.season_start_unixtime);
			ret_class.season_end_unixtime = push_uint32(param.season_end_unixtime);
			ret_class.draft_end_unixtime = push_uint32(param.draft_end_unixtime);
			return ret_class;
		}

		/// <summary>
		/// game_event_id is uint32, and game_event_status goes through push_enum. The three date
		/// times are copied as strings.
		/// </summary>
		public static JsonGameEventData push_game_event_data(GameEventData param)
		{
			JsonGameEventData ret_class = new JsonGameEventData ();
			ret_class.game_event_id = push_uint32(param.game_event_id);
			ret_class.game_event_status = push_enum(param.game_event_status);
			ret_class.start_date_time = push_string(param.start_date_time, 256);
			ret_class.result_start_date_time = push_string(param.result_start_date_time, 256);
			ret_class.end_date_time = push_string(param.end_date_time, 256);
			return ret_class;
		}

		/// <summary>
		/// Embeds the shared event record through push_game_event_data. read_number is copied as a
		/// uint array.
		/// </summary>
		public static JsonStoryGameEventData push_story_game_event_data(StoryGameEventData param)
		{
			JsonStoryGameEventData ret_class = new JsonStoryGameEventData ();
			ret_class.game_event_data = push_game_event_data(param.game_event_data);
			ret_class.point = push_uint32(param.point);
			ret_class.day_count = push_uint32(param.day_count);
			ret_class.read_number = push_array<uint, uint>(param.read_number, (uint obj) => { return push_uint32(obj); });
			return ret_class;
		}

		/// <summary>
		/// match_param_type goes through push_enum. init, min and max are copied as three
		/// independent bytes, and no order among them is checked here.
		/// </summary>
		public static JsonMatchParamData push_match_param_data(MatchParamData param)
		{
			JsonMatchParamData ret_class = new JsonMatchParamData ();
			ret_class.match_param_type = push_enum(param.match_param_type);
			ret_class.init = push_uint8(param.init);
			ret_class.min = push_uint8(param.min);
			ret_class.max = push_uint8(param.max);
			return ret_class;
		}

		/// <summary>
		/// The seven member parameters as plain uint32 values, without the _exp, _lv and _item
		/// fields of push_new_member_data.
		/// </summary>
		public static JsonMemberParam push_member_param(MemberParam param)
		{
			JsonMemberParam ret_class = new JsonMemberParam ();
			ret_class.p_hit_tech = push_uint32(param.p_hit_tech);
			ret_class.p_hit_power = push_uint32(param.p_hit_power);
			ret_class.p_throw_tech = push_uint32(param.p_throw_tech);
			ret_class.p_throw_power = push_uint32(param.p_throw_power);
			ret_class.p_throw_change_ball = push_uint32(param.p_throw_change_ball);
			ret_class.p_speed = push_uint32(param.p_speed);
			ret_class.p_defense = push_uint32(param.p_defense);
			return ret_class;
		}

		/// <summary>
		/// Embeds a push_member_param result, then copies the five placement bytes.
		/// </summary>
		public static JsonMemberOrder push_member_order(MemberOrder param)
		{
			JsonMemberOrder ret_class = new JsonMemberOrder ();
			ret_class.member_param = push_member_param(param.member_param);
			ret_class.atk_position = push_uint8(param.atk_position);
			ret_class.def_position = push_uint8(param.def_position);
			ret_class.member_type = push_uint8(param.member_type);
			ret_class.pitcher_order = push_uint8(param.pitcher_order);
			ret_class.batter_order = push_uint8(param.batter_order);
			return ret_class;
		}

		/// <summary>
		/// card_id and entry_count, both uint32.
		/// </summary>
		public static JsonDraftEntryData push_draft_entry_data(DraftEntryData param)
		{
			JsonDraftEntryData ret_class = new JsonDraftEntryData ();
			ret_class.card_id = push_uint32(param.card_id);
			ret_class.entry_count = push_uint32(param.entry_count);
			return ret_class;
		}

		/// <summary>
		/// Converts the default parameters once, then maps every member order. Each member order
		/// builds its own member_param result.
		/// </summary>
		public static JsonMatchOrder push_match_order(MatchOrder param)
		{
			JsonMatchOrder ret_class = new JsonMatchOrder ();
			ret_class.default_member_param = push_member_param(param.default_member_param);
			ret_class.member_order_list = push_array<MemberOrder, JsonMemberOrder>(param.member_order_list, (MemberOrder obj) => { return push_member_order(obj); });
			return ret_class;
		}

		/// <summary>
		/// match_num is a byte, and match_time is a string.
		/// </summary>
		public static JsonMyPageData push_my_page_data(MyPageData param)
		{
			JsonMyPageData ret_class = new JsonMyPageData ();
			ret_class.match_num = push_uint8(param.match_num);
			ret_class.match_time = push_string(param.match_time, 256);
			return ret_class;
		}

		/// <summary>
		/// chara_event_unique_id and member_id become text. chara_event_id is uint32, and
		/// eruption_time is a string.
		/// </summary>
		public static JsonCharaEventData push_chara_event_data(CharaEventData param)
		{
			JsonCharaEventData ret_class = new JsonCharaEventData ();
			ret_class.chara_event_unique_id = push_uint64(param.chara_event_unique_id);
			ret_class.member_id = push_uint64(param.member_id);
			ret_class.chara_event_id = push_uint32(param.chara_event_id);
			ret_class.eruption_time = push_string(param.eruption_time, 256);
			return ret_class;
		}
	}
}
