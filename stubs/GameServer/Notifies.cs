// Stand-in for the game server: which notifies come with each request, read off the client: the
// notifies it waits for around each of its sends (MngLoadInfo for load), and item_inventory_notify, which
// ItemData keeps a standing handler for, with get_item_inventory; and the next timed town character check
// (MngTownCharaInfo's standing handler) with load and the requests that change the town's buildings; the practice
// board's minimap (MngSugorokuInfo's standing handlers) with load; and the schedule and the team's monthly
// records (MngRoundData's standing handlers) with get_after_match_data, which Schedule sends.
using System.Collections.Generic;

namespace GameServer
{
	public static class Notifies
	{
		public static readonly Dictionary<string, string[]> Map = new Dictionary<string, string[]>
		{
			["cheat_command"] = new[] { "get_next_timed_town_chara_check_time_notify" },
			["check_building_status"] = new[] { "add_lock_building_data_list_notify", "add_product_building_data_list_notify", "sugoroku_all_cell_notify" },
			["confirm_campaign_serial_code"] = new[] { "serial_code_reward_notify" },
			["gacha_lottery"] = new[] { "gacha_result_list_notify" },
			["get_after_match_data"] = new[] { "get_next_schedule_info_notify", "get_team_match_record_notify", "new_get_match_schedule_notify" },
			["get_cs_match_result_scene_data"] = new[] { "get_match_result_notify" },
			["get_cs_one_digest"] = new[] { "get_digest_data_notify", "get_match_result_notify" },
			["get_js_match_result_scene_data"] = new[] { "get_match_result_notify" },
			["get_js_one_digest"] = new[] { "get_digest_data_notify", "get_match_result_notify" },
			["get_match_result"] = new[] { "get_match_result_notify" },
			["get_match_result_scene_data"] = new[] { "get_match_result_notify" },
			["get_item_inventory"] = new[] { "item_inventory_notify" },
			["get_mission_data"] = new[] { "get_mission_data_notify" },
			["get_next_schedule_info"] = new[] { "get_next_schedule_info_notify" },
			["get_one_digest"] = new[] { "get_digest_data_notify", "get_match_result_notify" },
			["get_one_member_record"] = new[] { "one_member_record_notify" },
			["get_opponent_result"] = new[] { "get_cs_js_result_data_notify", "get_digest_data_notify", "get_monthly_evaluation_notify", "get_opponent_result_notify", "get_pickup_data_notify" },
			["get_pool"] = new[] { "get_player_info_notify", "get_product_amount_notify" },
			["get_prev_draft_result"] = new[] { "is_exist_prev_draft_result_notify", "new_get_draft_result_notify" },
			["get_product"] = new[] { "get_player_info_notify", "get_product_amount_notify", "sugoroku_all_cell_notify" },
			["get_season_record"] = new[] { "get_season_record_notify" },
			["get_server_info"] = new[] { "get_server_info_notify", "get_server_status_notify" },
			["get_shop_list"] = new[] { "shop_lineup_data_list_notify" },
			["get_switch_season"] = new[] { "new_get_team_info_notify" },
			["get_switch_season_data"] = new[] { "get_team_info_notify", "new_get_team_info_notify", "new_get_team_result_info_notify", "season_ranking_notify", "season_retire_member_data_notify", "season_retire_notify", "season_skill_notify", "season_supply_notify" },
			["get_wbc_match_result"] = new[] { "wbc_match_result_notify", "wbc_order_notify", "wbc_reward_notify" },
			["get_wbc_one_digest"] = new[] { "get_digest_data_notify", "get_match_result_notify" },
			["get_wbc_order"] = new[] { "wbc_order_notify", "wbc_reward_notify" },
			["get_wbc_reward"] = new[] { "wbc_match_result_notify", "wbc_order_notify", "wbc_reward_notify" },
			["is_valid_play_own_match"] = new[] { "is_valid_play_own_match_notify" },
			["load"] = new[] { "building_inventory_data_list_notify", "chara_event_list_notify", "get_building_not_disp_new_flag_data_list_notify", "get_cs_js_result_data_notify", "get_next_schedule_info_notify", "get_next_timed_town_chara_check_time_notify", "get_opponent_result_notify", "get_player_info_notify", "get_pool_building_data_list_notify", "get_product_building_data_list_notify", "get_push_flag_notify", "get_summary_chara_notify", "get_team_info_notify", "get_town_chara_list_notify", "is_valid_play_own_match_notify", "item_inventory_notify", "new_get_match_schedule_notify", "new_get_team_result_info_notify", "present_box_data_list_notify", "prev_get_team_info_notify", "prev_season_ranking_notify", "sugoroku_all_cell_notify", "sugoroku_minimap_data_notify", "sugoroku_road_minimap_data_notify", "switch_season_confirm_notify" },
			["login"] = new[] { "get_session_notify", "user_status_notify" },
			["new_end_sugoroku"] = new[] { "chara_event_list_notify", "sugoroku_all_cell_notify", "sugoroku_result_notify" },
			["new_get_all_member_data"] = new[] { "new_all_member_data_notify" },
			["new_get_bet_draft_point"] = new[] { "new_get_bet_draft_point_notify" },
			["new_get_draft_result"] = new[] { "is_exist_prev_draft_result_notify", "new_get_draft_result_notify" },
			["new_get_draft_start_data"] = new[] { "new_get_draft_chara_notify" },
			["new_get_player_info"] = new[] { "get_player_info_notify", "new_get_team_info_notify", "new_get_team_result_info_notify", "new_get_world_info_notify" },
			["new_start_sugoroku"] = new[] { "sugoroku_cell_notify", "sugoroku_npc_notify", "sugoroku_road_data_notify" },
			["read_story_talk_event"] = new[] { "serial_code_reward_notify" },
			["remove_building"] = new[] { "get_next_timed_town_chara_check_time_notify", "remove_building_point_data_notify", "sugoroku_all_cell_notify" },
			["set_building"] = new[] { "building_inventory_data_notify", "buy_building_consumption_data_notify", "get_next_timed_town_chara_check_time_notify", "sugoroku_all_cell_notify" },
			["set_building_disp_new_flag"] = new[] { "add_building_not_disp_new_flag_data_list_notify" },
			["shop_buy"] = new[] { "shop_buy_result_notify" },
			["show_switch_season"] = new[] { "get_team_info_notify", "new_get_team_info_notify", "new_get_team_result_info_notify" },
		};
	}
}
