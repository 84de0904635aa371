/*
 * Maps each receive-completion field name to a delegate that reads that field's current Count, and
 * declares small classes of public fields for the version, credential, billing, logging, login,
 * load and scene-data messages. The count dictionary is built once on first access and keeps a
 * reference to this instance, so every later lookup reports the count at the moment its delegate
 * is invoked. SequenceAction pairs a remove callback with an increment callback and never leaves
 * either null after construction. The parameter classes carry no logic, apart from typed get/set
 * pairs that store enum values in int fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LordaNia
{
	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
		/// <summary>
		/// Exposes the counts by string key: a caller looks up a field name and invokes the
		/// delegate to get that field's current Count. For example,
		/// CountTable["mRecv_login_r_completed_once"]() returns mRecv_login_r_completed_once.Count
		/// at call time. A key that is not present throws KeyNotFoundException from the indexer.
		/// The result is typed as IDictionary, so a caller could add or remove entries, and that
		/// change would be seen by every later caller because they all share one instance.
		/// </summary>
		public IDictionary<string, Func<int>> CountTable
		{
			// The dictionary is created on the first get only; every get after that returns the
			// stored instance without rebuilding it.
			get
			{
				if (mCountTable == null)
				{
					// The lambdas capture this local, which refers to this instance, and read the
					// field through it when invoked, not when the dictionary is built. If a field
					// is assigned a different collection later, the delegate reports the new
					// collection's Count. If the field is null at that moment, invoking the
					// delegate throws NullReferenceException.
					var self = this;
					// The collection initializer calls Add once per entry, so a repeated key would
					// throw ArgumentException during the first get. Every key here matches the
					// name of the field its delegate reads, which lets callers build keys from
					// field names.
					mCountTable = new Dictionary<string, Func<int>>
					{
						{"mRecv_dev_client_error_r_completed_once", () => self.mRecv_dev_client_error_r_completed_once.Count},
						{"mRecv_get_version_r_completed_once", () => self.mRecv_get_version_r_completed_once.Count},
						{"mRecv_request_temporary_credential_r_completed_once", () => self.mRecv_request_temporary_credential_r_completed_once.Count},
						{"mRecv_request_token_credential_r_completed_once", () => self.mRecv_request_token_credential_r_completed_once.Count},
						{"mRecv_moba_transaction_create_r_completed_once", () => self.mRecv_moba_transaction_create_r_completed_once.Count},
						{"mRecv_send_logicoma_data_r_completed_once", () => self.mRecv_send_logicoma_data_r_completed_once.Count},
						{"mRecv_login_r_completed_once", () => self.mRecv_login_r_completed_once.Count},
						{"mRecv_load_r_completed_once", () => self.mRecv_load_r_completed_once.Count},
						{"mRecv_get_mypage_scene_data_r_completed_once", () => self.mRecv_get_mypage_scene_data_r_completed_once.Count},
						{"mRecv_get_order_scene_data_r_completed_once", () => self.mRecv_get_order_scene_data_r_completed_once.Count},
						{"mRecv_get_schedule_scene_data_r_completed_once", () => self.mRecv_get_schedule_scene_data_r_completed_once.Count},
						{"mRecv_get_match_result_scene_data_r_completed_once", () => self.mRecv_get_match_result_scene_data_r_completed_once.Count},
						{"mRecv_get_draft_scene_data_r_completed_once", () => self.mRecv_get_draft_scene_data_r_completed_once.Count},
						{"mRecv_get_sugoroku_scene_data_r_completed_once", () => self.mRecv_get_sugoroku_scene_data_r_completed_once.Count},
						{"mRecv_get_combine_scene_data_r_completed_once", () => self.mRecv_get_combine_scene_data_r_completed_once.Count},
						{"mRecv_get_member_list_scene_data_r_completed_once", () => self.mRecv_get_member_list_scene_data_r_completed_once.Count},
						{"mRecv_get_cs_match_result_scene_data_r_completed_once", () => self.mRecv_get_cs_match_result_scene_data_r_completed_once.Count},
						{"mRecv_get_js_match_result_scene_data_r_completed_once", () => self.mRecv_get_js_match_result_scene_data_r_completed_once.Count},
						{"mRecv_user_initialize_r_completed_once", () => self.mRecv_user_initialize_r_completed_once.Count},
						{"mRecv_get_server_info_r_completed_once", () => self.mRecv_get_server_info_r_completed_once.Count},
						{"mRecv_get_next_schedule_info_r_completed_once", () => self.mRecv_get_next_schedule_info_r_completed_once.Count},
						{"mRecv_get_server_schedule_r_completed_once", () => self.mRecv_get_server_schedule_r_completed_once.Count},
						{"mRecv_get_server_status_r_completed_once", () => self.mRecv_get_server_status_r_completed_once.Count},
						{"mRecv_get_exist_next_season_r_completed_once", () => self.mRecv_get_exist_next_season_r_completed_once.Count},
						{"mRecv_submit_cl_error_log_r_completed_once", () => self.mRecv_submit_cl_error_log_r_completed_once.Count},
						{"mRecv_new_get_player_info_r_completed_once", () => self.mRecv_new_get_player_info_r_completed_once.Count},
						{"mRecv_get_team_power_r_completed_once", () => self.mRecv_get_team_power_r_completed_once.Count},
						{"mRecv_update_player_data_r_completed_once", () => self.mRecv_update_player_data_r_completed_once.Count},
						{"mRecv_get_season_record_r_completed_once", () => self.mRecv_get_season_record_r_completed_once.Count},
						{"mRecv_new_get_match_schedule_r_completed_once", () => self.mRecv_new_get_match_schedule_r_completed_once.Count},
						{"mRecv_get_season_delimiter_r_completed_once", () => self.mRecv_get_season_delimiter_r_completed_once.Count},
						{"mRecv_get_round_delimiter_r_completed_once", () => self.mRecv_get_round_delimiter_r_completed_once.Count},
						{"mRecv_get_opponent_result_r_completed_once", () => self.mRecv_get_opponent_result_r_completed_once.Count},
						{"mRecv_get_monthly_evaluation_r_completed_once", () => self.mRecv_get_monthly_evaluation_r_completed_once.Count},
						{"mRecv_confirm_monthly_evaluation_r_completed_once", () => self.mRecv_confirm_monthly_evaluation_r_completed_once.Count},
						{"mRecv_reserve_monthly_evaluation_r_completed_once", () => self.mRecv_reserve_monthly_evaluation_r_completed_once.Count},
						{"mRecv_end_tutorial_r_completed_once", () => self.mRecv_end_tutorial_r_completed_once.Count},
						{"mRecv_get_standings_data_r_completed_once", () => self.mRecv_get_standings_data_r_completed_once.Count},
						{"mRecv_update_tutorial_id_r_completed_once", () => self.mRecv_update_tutorial_id_r_completed_once.Count},
						{"mRecv_update_burst_event_new_flag_r_completed_once", () => self.mRecv_update_burst_event_new_flag_r_completed_once.Count},
						{"mRecv_new_get_draft_start_data_r_completed_once", () => self.mRecv_new_get_draft_start_data_r_completed_once.Count},
						{"mRecv_new_get_bet_draft_point_r_completed_once", () => self.mRecv_new_get_bet_draft_point_r_completed_once.Count},
						{"mRecv_new_add_bet_draft_point_r_completed_once", () => self.mRecv_new_add_bet_draft_point_r_completed_once.Count},
						{"mRecv_new_get_round_bet_draft_point_r_completed_once", () => self.mRecv_new_get_round_bet_draft_point_r_completed_once.Count},
						{"mRecv_new_get_draft_result_r_completed_once", () => self.mRecv_new_get_draft_result_r_completed_once.Count},
						{"mRecv_get_prev_draft_result_r_completed_once", () => self.mRecv_get_prev_draft_result_r_completed_once.Count},
						{"mRecv_add_draft_list_r_completed_once", () => self.mRecv_add_draft_list_r_completed_once.Count},
						{"mRecv_get_draft_update_list_r_completed_once", () => self.mRecv_get_draft_update_list_r_completed_once.Count},
						{"mRecv_set_draft_update_seen_list_r_completed_once", () => self.mRecv_set_draft_update_seen_list_r_completed_once.Count},
						{"mRecv_set_draft_seen_list_r_completed_once", () => self.mRecv_set_draft_seen_list_r_completed_once.Count},
						{"mRecv_get_draft_own_discover_list_r_completed_once", () => self.mRecv_get_draft_own_discover_list_r_completed_once.Count},
						{"mRecv_is_exist_draft_update_r_completed_once", () => self.mRecv_is_exist_draft_update_r_completed_once.Count},
						{"mRecv_new_get_all_member_data_r_completed_once", () => self.mRecv_new_get_all_member_data_r_completed_once.Count},
						{"mRecv_new_set_order_member_data_r_completed_once", () => self.mRecv_new_set_order_member_data_r_completed_once.Count},
						{"mRecv_sell_member_r_completed_once", () => self.mRecv_sell_member_r_completed_once.Count},
						{"mRecv_set_favorite_member_r_completed_once", () => self.mRecv_set_favorite_member_r_completed_once.Count},
						{"mRecv_set_order_info_r_completed_once", () => self.mRecv_set_order_info_r_completed_once.Count},
						{"mRecv_get_member_record_r_completed_once", () => self.mRecv_get_member_record_r_completed_once.Count},
						{"mRecv_get_one_member_record_r_completed_once", () => self.mRecv_get_one_member_record_r_completed_once.Count},
						{"mRecv_get_group_all_member_data_r_completed_once", () => self.mRecv_get_group_all_member_data_r_completed_once.Count},
						{"mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once", () => self.mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once.Count},
						{"mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once", () => self.mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once.Count},
						{"mRecv_combine_member_r_completed_once", () => self.mRecv_combine_member_r_completed_once.Count},
						{"mRecv_evolve_member_r_completed_once", () => self.mRecv_evolve_member_r_completed_once.Count},
						{"mRecv_delete_member_skill_r_completed_once", () => self.mRecv_delete_member_skill_r_completed_once.Count},
						{"mRecv_new_start_sugoroku_r_completed_once", () => self.mRecv_new_start_sugoroku_r_completed_once.Count},
						{"mRecv_new_end_sugoroku_r_completed_once", () => self.mRecv_new_end_sugoroku_r_completed_once.Count},
						{"mRecv_sugoroku_log_move_r_completed_once", () => self.mRecv_sugoroku_log_move_r_completed_once.Count},
						{"mRecv_get_match_result_r_completed_once", () => self.mRecv_get_match_result_r_completed_once.Count},
						{"mRecv_play_own_match_r_completed_once", () => self.mRecv_play_own_match_r_completed_once.Count},
						{"mRecv_is_valid_play_own_match_r_completed_once", () => self.mRecv_is_valid_play_own_match_r_completed_once.Count},
						{"mRecv_get_after_match_data_r_completed_once", () => self.mRecv_get_after_match_data_r_completed_once.Count},
						{"mRecv_get_one_digest_r_completed_once", () => self.mRecv_get_one_digest_r_completed_once.Count},
						{"mRecv_get_round_digest_r_completed_once", () => self.mRecv_get_round_digest_r_completed_once.Count},
						{"mRecv_get_not_login_digest_r_completed_once", () => self.mRecv_get_not_login_digest_r_completed_once.Count},
						{"mRecv_get_cs_one_digest_r_completed_once", () => self.mRecv_get_cs_one_digest_r_completed_once.Count},
						{"mRecv_get_js_one_digest_r_completed_once", () => self.mRecv_get_js_one_digest_r_completed_once.Count},
						{"mRecv_get_wbc_one_digest_r_completed_once", () => self.mRecv_get_wbc_one_digest_r_completed_once.Count},
						{"mRecv_get_present_box_list_r_completed_once", () => self.mRecv_get_present_box_list_r_completed_once.Count},
						{"mRecv_accept_present_r_completed_once", () => self.mRecv_accept_present_r_completed_once.Count},
						{"mRecv_accept_present_list_r_completed_once", () => self.mRecv_accept_present_list_r_completed_once.Count},
						{"mRecv_accept_present_from_type_r_completed_once", () => self.mRecv_accept_present_from_type_r_completed_once.Count},
						{"mRecv_get_gacha_order_list_r_completed_once", () => self.mRecv_get_gacha_order_list_r_completed_once.Count},
						{"mRecv_gacha_lottery_r_completed_once", () => self.mRecv_gacha_lottery_r_completed_once.Count},
						{"mRecv_check_product_building_status_r_completed_once", () => self.mRecv_check_product_building_status_r_completed_once.Count},
						{"mRecv_get_product_r_completed_once", () => self.mRecv_get_product_r_completed_once.Count},
						{"mRecv_get_pool_r_completed_once", () => self.mRecv_get_pool_r_completed_once.Count},
						{"mRecv_get_pool_building_data_list_r_completed_once", () => self.mRecv_get_pool_building_data_list_r_completed_once.Count},
						{"mRecv_set_building_r_completed_once", () => self.mRecv_set_building_r_completed_once.Count},
						{"mRecv_remove_building_r_completed_once", () => self.mRecv_remove_building_r_completed_once.Count},
						{"mRecv_sell_building_r_completed_once", () => self.mRecv_sell_building_r_completed_once.Count},
						{"mRecv_check_building_status_r_completed_once", () => self.mRecv_check_building_status_r_completed_once.Count},
						{"mRecv_read_town_chara_event_r_completed_once", () => self.mRecv_read_town_chara_event_r_completed_once.Count},
						{"mRecv_set_building_disp_new_flag_r_completed_once", () => self.mRecv_set_building_disp_new_flag_r_completed_once.Count},
						{"mRecv_check_timed_town_chara_r_completed_once", () => self.mRecv_check_timed_town_chara_r_completed_once.Count},
						{"mRecv_get_item_inventory_r_completed_once", () => self.mRecv_get_item_inventory_r_completed_once.Count},
						{"mRecv_sell_item_r_completed_once", () => self.mRecv_sell_item_r_completed_once.Count},
						{"mRecv_use_item_player_r_completed_once", () => self.mRecv_use_item_player_r_completed_once.Count},
						{"mRecv_use_item_member_r_completed_once", () => self.mRecv_use_item_member_r_completed_once.Count},
						{"mRecv_use_item_draft_chara_r_completed_once", () => self.mRecv_use_item_draft_chara_r_completed_once.Count},
						{"mRecv_wear_equip_r_completed_once", () => self.mRecv_wear_equip_r_completed_once.Count},
						{"mRecv_get_equip_list_r_completed_once", () => self.mRecv_get_equip_list_r_completed_once.Count},
						{"mRecv_get_member_equip_r_completed_once", () => self.mRecv_get_member_equip_r_completed_once.Count},
						{"mRecv_get_equip_present_list_r_completed_once", () => self.mRecv_get_equip_present_list_r_completed_once.Count},
						{"mRecv_sell_equip_r_completed_once", () => self.mRecv_sell_equip_r_completed_once.Count},
						{"mRecv_get_shop_list_r_completed_once", () => self.mRecv_get_shop_list_r_completed_once.Count},
						{"mRecv_shop_buy_r_completed_once", () => self.mRecv_shop_buy_r_completed_once.Count},
						{"mRecv_sell_depot_member_r_completed_once", () => self.mRecv_sell_depot_member_r_completed_once.Count},
						{"mRecv_contract_depot_member_r_completed_once", () => self.mRecv_contract_depot_member_r_completed_once.Count},
						{"mRecv_update_depot_member_new_flag_r_completed_once", () => self.mRecv_update_depot_member_new_flag_r_completed_once.Count},
						{"mRecv_get_switch_season_data_r_completed_once", () => self.mRecv_get_switch_season_data_r_completed_once.Count},
						{"mRecv_show_switch_season_r_completed_once", () => self.mRecv_show_switch_season_r_completed_once.Count},
						{"mRecv_get_switch_season_r_completed_once", () => self.mRecv_get_switch_season_r_completed_once.Count},
						{"mRecv_get_season_reward_r_completed_once", () => self.mRecv_get_season_reward_r_completed_once.Count},
						{"mRecv_get_team_detail_info_r_completed_once", () => self.mRecv_get_team_detail_info_r_completed_once.Count},
						{"mRecv_get_group_team_info_r_completed_once", () => self.mRecv_get_group_team_info_r_completed_once.Count},
						{"mRecv_get_mission_data_r_completed_once", () => self.mRecv_get_mission_data_r_completed_once.Count},
						{"mRecv_read_mission_data_r_completed_once", () => self.mRecv_read_mission_data_r_completed_once.Count},
						{"mRecv_get_mission_reward_r_completed_once", () => self.mRecv_get_mission_reward_r_completed_once.Count},
						{"mRecv_check_login_bonus_r_completed_once", () => self.mRecv_check_login_bonus_r_completed_once.Count},
						{"mRecv_get_wbc_order_r_completed_once", () => self.mRecv_get_wbc_order_r_completed_once.Count},
						{"mRecv_get_wbc_reward_r_completed_once", () => self.mRecv_get_wbc_reward_r_completed_once.Count},
						{"mRecv_get_wbc_match_result_r_completed_once", () => self.mRecv_get_wbc_match_result_r_completed_once.Count},
						{"mRecv_bet_summary_draft_chara_r_completed_once", () => self.mRecv_bet_summary_draft_chara_r_completed_once.Count},
						{"mRecv_summary_draft_read_is_new_r_completed_once", () => self.mRecv_summary_draft_read_is_new_r_completed_once.Count},
						{"mRecv_get_push_flag_r_completed_once", () => self.mRecv_get_push_flag_r_completed_once.Count},
						{"mRecv_set_push_flag_r_completed_once", () => self.mRecv_set_push_flag_r_completed_once.Count},
						{"mRecv_read_story_talk_event_r_completed_once", () => self.mRecv_read_story_talk_event_r_completed_once.Count},
						{"mRecv_check_game_event_schedule_r_completed_once", () => self.mRecv_check_game_event_schedule_r_completed_once.Count},
						{"mRecv_confirm_campaign_serial_code_r_completed_once", () => self.mRecv_confirm_campaign_serial_code_r_completed_once.Count},
						{"mRecv_get_ob_data_list_r_completed_once", () => self.mRecv_get_ob_data_list_r_completed_once.Count},
						{"mRecv_cheat_command_r_completed_once", () => self.mRecv_cheat_command_r_completed_once.Count},
						{"mRecv_test_login_r_completed_once", () => self.mRecv_test_login_r_completed_once.Count},
						{"mRecv_test_draft_start_r_completed_once", () => self.mRecv_test_draft_start_r_completed_once.Count},
						{"mRecv_test_draft_end_r_completed_once", () => self.mRecv_test_draft_end_r_completed_once.Count},
						{"mRecv_test_season_start_r_completed_once", () => self.mRecv_test_season_start_r_completed_once.Count},
						{"mRecv_test_season_end_r_completed_once", () => self.mRecv_test_season_end_r_completed_once.Count},
						{"mRecv_test_match_r_completed_once", () => self.mRecv_test_match_r_completed_once.Count},
						{"mRecv_test_1_r_completed_once", () => self.mRecv_test_1_r_completed_once.Count},
						{"mRecv_test_2_r_completed_once", () => self.mRecv_test_2_r_completed_once.Count},
						{"mRecv_test_3_r_completed_once", () => self.mRecv_test_3_r_completed_once.Count},
						{"mRecv_test_platinum_cup_r_completed_once", () => self.mRecv_test_platinum_cup_r_completed_once.Count},
						{"mRecv_test_proto_season_r_completed_once", () => self.mRecv_test_proto_season_r_completed_once.Count},
						{"mRecv_test_beta_season_r_completed_once", () => self.mRecv_test_beta_season_r_completed_once.Count},
						{"mRecv_test_change_match_param_r_completed_once", () => self.mRecv_test_change_match_param_r_completed_once.Count},
						{"mRecv_test_match_simulation_r_completed_once", () => self.mRecv_test_match_simulation_r_completed_once.Count},
						{"mRecv_test_set_server_time_r_completed_once", () => self.mRecv_test_set_server_time_r_completed_once.Count},
						{"mRecv_test_draft_entry_simulation_r_completed_once", () => self.mRecv_test_draft_entry_simulation_r_completed_once.Count},
						{"mRecv_ping_r_completed_once", () => self.mRecv_ping_r_completed_once.Count},
						{"mRecv_get_my_page_info_r_completed_once", () => self.mRecv_get_my_page_info_r_completed_once.Count},
					};
				}

				// After the first call this is the same dictionary object each time, including any
				// entries callers have changed since it was built.
				return mCountTable;
			}
		}

		/// <summary>
		/// Holds two callbacks, one for remove and one for increment, as events. Only code inside
		/// this class can raise them; outside code can only subscribe with += or unsubscribe with
		/// -=.
		/// </summary>
		private class SequenceAction
		{
			public SequenceAction(Action removeAct, Action incrementAct)
			{
				// A null argument is replaced with an empty anonymous method, so each event starts
				// with one subscriber that does nothing. Passing null is therefore the same as
				// passing a callback that has no effect.
				mRemoveAction = removeAct ?? delegate {};
				mIncrementAction = incrementAct ?? delegate {};
			}

			public event Action mRemoveAction;
			public event Action mIncrementAction;
			public event Action mDecrementAction;

			/// <summary>
			/// Runs every handler subscribed to the remove event, in the order they were added. The
			/// null check still matters even though the constructor sets a no-op: if every handler,
			/// including that no-op, is removed with -=, the event becomes null and invoking it
			/// would throw. If one handler throws, the handlers after it do not run.
			/// </summary>
			public void ExecRemoveAction()
			{
				if(mRemoveAction != null)
				{
					mRemoveAction();
				}
			}

			/// <summary>
			/// Works the same way as ExecRemoveAction, but for the increment event. It is also
			/// guarded against the event becoming null after every handler has been unsubscribed.
			/// </summary>
			public void ExecIncrementAction()
			{
				if(mIncrementAction != null)
				{
					mIncrementAction();
				}
			}
		}

		/// <summary>
		/// Holds a single int result. The field has no accessor and no range check, so whatever
		/// value is assigned is kept as it is.
		/// </summary>
		public class RecvParamErrorNotify
		{
			public int result;
			
		}

		/// <summary>
		/// Has the same one-field shape as RecvParamErrorNotify. It is a separate type, so code can
		/// tell the two apart by type even though their data is identical.
		/// </summary>
		public class RecvParamUndefinedNotify
		{
			public int result;
			
		}

		public class RecvParamServerUtcNotify
		{
			/// <summary>
			/// The server time is kept as an unparsed string, and nothing here checks its format.
			/// Any code that needs a time value must parse this string itself and handle a null or
			/// malformed value.
			/// </summary>
			public string server_utc;
			
		}

		public class CJsonSendParamDevClientError
		{
			/// <summary>
			/// A single string message field. Nothing here limits its length or checks it for null.
			/// </summary>
			public string emsg;
			
		}

		public class RecvParamDevClientErrorR
		{
			public int result;
			
		}

		/// <summary>
		/// Has no fields, so an instance carries no data; only the type itself tells one message
		/// from another. The same applies to the other empty classes in this file.
		/// </summary>
		public class CJsonSendParamGetVersion
		{
			
		}

		public class RecvParamGetVersionR
		{
			/// <summary>
			/// Each platform has its own version object. Both are reference fields, so they stay
			/// null until assigned, and a reader must allow for one being present without the
			/// other.
			/// </summary>
			public JsonGameVersion android_ver;
			public JsonGameVersion ios_ver;
			
		}

		public class CJsonSendParamRequestTemporaryCredential
		{
			
		}

		public class RecvParamRequestTemporaryCredentialR
		{
			/// <summary>
			/// The int result and the string token are independent fields, and nothing here ties
			/// them together. The token can be null whatever the result holds.
			/// </summary>
			public int result;
			public string oauth_token;
			
		}

		public class CJsonSendParamRequestTokenCredential
		{
			/// <summary>
			/// The only input this class carries is this string; it is null until assigned.
			/// </summary>
			public string verification_code;
			
		}

		public class RecvParamRequestTokenCredentialR
		{
			/// <summary>
			/// Carries a result alongside a session_id string. The same field name appears in
			/// RecvParamGetSessionNotify, which carries the session_id alone with no result.
			/// </summary>
			public int result;
			public string session_id;
			
		}

		public class CJsonSendParamMobaTransactionCreate
		{
			/// <summary>
			/// The enum is stored as its int value in this field. The typed methods below convert
			/// in each direction, and the field can also be assigned directly.
			/// </summary>
			public int billing_route;
			/// <summary>
			/// id and num are uint, so neither can hold a negative value; assigning a negative int
			/// needs an explicit cast, which wraps the value.
			/// </summary>
			public uint id;
			public uint num;
			
			/// <summary>
			/// Stores the enum's numeric value by an explicit cast to int.
			/// </summary>
			public void setBillingRoute(BILLING_ROUTE _billing_route)
			{
				billing_route = (int)_billing_route;
			}
			
			/// <summary>
			/// Casts the stored int back to the enum with no check. An int that matches no named
			/// BILLING_ROUTE member comes back as an unnamed enum value instead of causing an
			/// error. A value set through setBillingRoute comes back unchanged.
			/// </summary>
			public BILLING_ROUTE getBillingRoute()
			{
				return (BILLING_ROUTE)billing_route;
			}
			
		}

		public class RecvParamMobaTransactionCreateR
		{
			public int result;
			
		}

		public class CJsonSendParamSendLogicomaData
		{
			/// <summary>
			/// Uses the same int-backed enum pattern as billing_route, with get and set methods
			/// that convert to and from LOGICOMA_LOG_TYPE.
			/// </summary>
			public int logicoma_log_type;
			/// <summary>
			/// An array field that stays null until assigned. A null array and an empty array are
			/// different states, so any code that reads it must handle both.
			/// </summary>
			public JsonLogicomaParamData[] logicoma_param_data;
			
			/// <summary>
			/// Casts the enum to int and stores it; nothing checks that the value is a named
			/// member.
			/// </summary>
			public void setLogicomaLogType(LOGICOMA_LOG_TYPE _logicoma_log_type)
			{
				logicoma_log_type = (int)_logicoma_log_type;
			}
			
			/// <summary>
			/// Casts the stored int back to LOGICOMA_LOG_TYPE with no check, so any int can be read
			/// back, including one that matches no named member.
			/// </summary>
			public LOGICOMA_LOG_TYPE getLogicomaLogType()
			{
				return (LOGICOMA_LOG_TYPE)logicoma_log_type;
			}
			
		}

		public class RecvParamSendLogicomaDataR
		{
			public int result;
			
		}

		public class CJsonSendParamLogin
		{
			/// <summary>
			/// All of the message's data is inside this one object reference. If it is left null,
			/// the message carries nothing.
			/// </summary>
			public JsonAuthentication auth;
			
		}

		public class RecvParamLoginR
		{
			public int result;
			
		}

		public class RecvParamUserStatusNotify
		{
			/// <summary>
			/// user_status is a plain int. Nothing here restricts the values it can hold or gives
			/// them names.
			/// </summary>
			public int user_status;
			
		}

		public class RecvParamGetSessionNotify
		{
			/// <summary>
			/// Carries the session id on its own, without the result field that
			/// RecvParamRequestTokenCredentialR has.
			/// </summary>
			public string session_id;
			
		}

		public class CJsonSendParamLoad
		{
			
		}

		public class RecvParamLoadR
		{
			/// <summary>
			/// Like the other result-only classes, this holds one int and nothing that explains
			/// what it means.
			/// </summary>
			public int result;
			
		}

		public class CJsonSendParamGetMypageSceneData
		{
			
		}

		public class RecvParamGetMypageSceneDataR
		{
			/// <summary>
			/// Only the result field is declared, so this class carries no scene data of its own.
			/// </summary>
			public int result;
			
		}

		public class CJsonSendParamGetOrderSceneData
		{
			
		}

		public class RecvParamGetOrderSceneDataR
		{
			/// <summary>
			/// Only the result field is declared here, in the same shape as
			/// RecvParamGetMypageSceneDataR.
			/// </summary>
			public int result;
			
		}

		public class CJsonSendParamGetScheduleSceneData
		{
			
		}

		public partial class RecvParamGetScheduleSceneDataR
		{
			/// <summary>
			/// The enclosing class is declared partial, so members written in its other parts
			/// become part of the same class alongside this result field.
			/// </summary>
			public int result;
		}
	}
}
