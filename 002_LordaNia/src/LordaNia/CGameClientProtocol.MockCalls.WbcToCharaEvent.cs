/*
 * Builds mock protocol traffic for the game client. Each send helper serializes its typed
 * parameter object to JSON with CJSONDataManager.toJSONData and Base64-encodes that JSON. It then
 * passes mock_send one string of the form "<numeric id>;<Base64 payload>#" and returns whatever
 * mock_send returns. Each receive hook is virtual, ignores its parameter and returns true, so a
 * subclass can override any single hook to inspect or refuse an incoming mock request. Every hook
 * is followed by a sender of the same name with an "_r" suffix, while the notify, schedule and a
 * few other senders have no hook, and nothing here keeps state between calls.
 */
using SydeRel;
using Network;

namespace LordaNia
{
    public partial class CGameClientProtocol : BaseWWWProtocol
    {

		/// <summary>
		/// The message id is an int, so `27003 + ";"` is string concatenation and yields "27003;".
		/// With a payload P the full message is "27003;P#": ";" separates the id from the payload
		/// and "#" closes the message.
		/// </summary>
		public bool mock_send_get_wbc_reward_r(CJsonMockSendParamGetWbcRewardR param)
		{
			// The Base64 alphabet (letters, digits, "+", "/" and "=") contains neither ";" nor
			// "#". Encoding the JSON first therefore keeps both delimiters unambiguous even when
			// the JSON text itself contains those characters.
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGetWbcRewardR>(param);
			return mock_send(27003 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The default hook accepts the request without reading param, so even a null argument
		/// returns true. Override it to check the received values or to return false.
		/// </summary>
		public virtual bool mock_recv_get_wbc_match_result(CJsonMockRecvParamGetWbcMatchResult param)
		{
			return true;
		}

		/// <summary>
		/// The numeric literal is the only routing information in the message. A method copied from
		/// a neighbour without changing it would send this payload under the neighbour's id.
		/// </summary>
		public bool mock_send_get_wbc_match_result_r(CJsonMockSendParamGetWbcMatchResultR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGetWbcMatchResultR>(param);
			return mock_send(27005 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// Like every hook in this file, this one returns true. The matching reply below uses id
		/// 28001.
		/// </summary>
		public virtual bool mock_recv_bet_summary_draft_chara(CJsonMockRecvParamBetSummaryDraftChara param)
		{
			return true;
		}

		public bool mock_send_bet_summary_draft_chara_r(CJsonMockSendParamBetSummaryDraftCharaR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamBetSummaryDraftCharaR>(param);
			// The serializer's type argument must match the parameter type. Here it is
			// CJsonMockSendParamBetSummaryDraftCharaR, and every sender follows the same pattern.
			return mock_send(28001 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_summary_draft_read_is_new(CJsonMockRecvParamSummaryDraftReadIsNew param)
		{
			return true;
		}

		/// <summary>
		/// Reply id 28003 belongs to the same 28000 block as the reply above.
		/// </summary>
		public bool mock_send_summary_draft_read_is_new_r(CJsonMockSendParamSummaryDraftReadIsNewR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamSummaryDraftReadIsNewR>(param);
			return mock_send(28003 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The four senders for ids 28100 through 28103 differ only in the last digit of the id and
		/// the parameter type. None of them has a receive hook, so they are sent without any
		/// preceding request in this file.
		/// </summary>
		public bool mock_send_get_summary_chara_notify(CJsonMockSendParamGetSummaryCharaNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGetSummaryCharaNotify>(param);
			return mock_send(28100 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_add_summary_chara_notify(CJsonMockSendParamAddSummaryCharaNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamAddSummaryCharaNotify>(param);
			return mock_send(28101 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_delete_summary_chara_notify(CJsonMockSendParamDeleteSummaryCharaNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamDeleteSummaryCharaNotify>(param);
			return mock_send(28102 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_update_summary_chara_notify(CJsonMockSendParamUpdateSummaryCharaNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamUpdateSummaryCharaNotify>(param);
			return mock_send(28103 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// Returns true by default. The reply id is 29001 and the matching set hook below replies
		/// with 29003.
		/// </summary>
		public virtual bool mock_recv_get_push_flag(CJsonMockRecvParamGetPushFlag param)
		{
			return true;
		}

		public bool mock_send_get_push_flag_r(CJsonMockSendParamGetPushFlagR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGetPushFlagR>(param);
			return mock_send(29001 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_set_push_flag(CJsonMockRecvParamSetPushFlag param)
		{
			return true;
		}

		public bool mock_send_set_push_flag_r(CJsonMockSendParamSetPushFlagR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamSetPushFlagR>(param);
			return mock_send(29003 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// Ids 29100 and 29101 carry push flag and push schedule data without a matching receive
		/// hook.
		/// </summary>
		public bool mock_send_get_push_flag_notify(CJsonMockSendParamGetPushFlagNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGetPushFlagNotify>(param);
			return mock_send(29100 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_get_push_schedule_notify(CJsonMockSendParamGetPushScheduleNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGetPushScheduleNotify>(param);
			return mock_send(29101 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The game event senders use the consecutive ids 30100, 30101 and 30102, in that order of
		/// declaration.
		/// </summary>
		public bool mock_send_game_event_data_notify(CJsonMockSendParamGameEventDataNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGameEventDataNotify>(param);
			return mock_send(30100 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_game_event_schedule(CJsonMockSendParamGameEventSchedule param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGameEventSchedule>(param);
			return mock_send(30101 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_update_game_event_story_point_notify(CJsonMockSendParamUpdateGameEventStoryPointNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamUpdateGameEventStoryPointNotify>(param);
			return mock_send(30102 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The reply for this hook goes out as 30201, and the check below answers as 30203.
		/// </summary>
		public virtual bool mock_recv_read_story_talk_event(CJsonMockRecvParamReadStoryTalkEvent param)
		{
			return true;
		}

		public bool mock_send_read_story_talk_event_r(CJsonMockSendParamReadStoryTalkEventR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamReadStoryTalkEventR>(param);
			return mock_send(30201 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_check_game_event_schedule(CJsonMockRecvParamCheckGameEventSchedule param)
		{
			return true;
		}

		public bool mock_send_check_game_event_schedule_r(CJsonMockSendParamCheckGameEventScheduleR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamCheckGameEventScheduleR>(param);
			return mock_send(30203 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The confirm reply uses 30501, while the reward notify that follows jumps to 30510.
		/// </summary>
		public virtual bool mock_recv_confirm_campaign_serial_code(CJsonMockRecvParamConfirmCampaignSerialCode param)
		{
			return true;
		}

		public bool mock_send_confirm_campaign_serial_code_r(CJsonMockSendParamConfirmCampaignSerialCodeR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamConfirmCampaignSerialCodeR>(param);
			return mock_send(30501 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_serial_code_reward_notify(CJsonMockSendParamSerialCodeRewardNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamSerialCodeRewardNotify>(param);
			return mock_send(30510 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The list reply is 31001, and the member and equipment notifies that follow use 31010 and
		/// 31011.
		/// </summary>
		public virtual bool mock_recv_get_ob_data_list(CJsonMockRecvParamGetObDataList param)
		{
			return true;
		}

		public bool mock_send_get_ob_data_list_r(CJsonMockSendParamGetObDataListR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGetObDataListR>(param);
			return mock_send(31001 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_ob_member_list_notify(CJsonMockSendParamObMemberListNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamObMemberListNotify>(param);
			return mock_send(31010 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_ob_equip_list_notify(CJsonMockSendParamObEquipListNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamObEquipListNotify>(param);
			return mock_send(31011 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// From here on the ids drop to three digits. This reply, for example, produces "502;P#"
		/// for a payload P, with no zero padding before the id.
		/// </summary>
		public virtual bool mock_recv_cheat_command(CJsonMockRecvParamCheatCommand param)
		{
			return true;
		}

		public bool mock_send_cheat_command_r(CJsonMockSendParamCheatCommandR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamCheatCommandR>(param);
			return mock_send(502 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The test hooks below all return true by default. Their replies use 504, 512, 514, 522,
		/// 524 and 526 in declaration order.
		/// </summary>
		public virtual bool mock_recv_test_login(CJsonMockRecvParamTestLogin param)
		{
			return true;
		}

		public bool mock_send_test_login_r(CJsonMockSendParamTestLoginR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestLoginR>(param);
			return mock_send(504 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The draft start and end replies are 512 and 514. The season start and end replies below
		/// are 522 and 524.
		/// </summary>
		public virtual bool mock_recv_test_draft_start(CJsonMockRecvParamTestDraftStart param)
		{
			return true;
		}

		public bool mock_send_test_draft_start_r(CJsonMockSendParamTestDraftStartR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestDraftStartR>(param);
			return mock_send(512 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_test_draft_end(CJsonMockRecvParamTestDraftEnd param)
		{
			return true;
		}

		public bool mock_send_test_draft_end_r(CJsonMockSendParamTestDraftEndR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestDraftEndR>(param);
			return mock_send(514 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_test_season_start(CJsonMockRecvParamTestSeasonStart param)
		{
			return true;
		}

		public bool mock_send_test_season_start_r(CJsonMockSendParamTestSeasonStartR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestSeasonStartR>(param);
			return mock_send(522 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_test_season_end(CJsonMockRecvParamTestSeasonEnd param)
		{
			return true;
		}

		public bool mock_send_test_season_end_r(CJsonMockSendParamTestSeasonEndR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestSeasonEndR>(param);
			return mock_send(524 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The match reply is 526, the last id in the 500 range in this file.
		/// </summary>
		public virtual bool mock_recv_test_match(CJsonMockRecvParamTestMatch param)
		{
			return true;
		}

		public bool mock_send_test_match_r(CJsonMockSendParamTestMatchR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestMatchR>(param);
			return mock_send(526 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The test_1 reply uses 601. The notify right after it uses 602, so the two ids are
		/// adjacent.
		/// </summary>
		public virtual bool mock_recv_test_1(CJsonMockRecvParamTest1 param)
		{
			return true;
		}

		public bool mock_send_test_1_r(CJsonMockSendParamTest1R param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTest1R>(param);
			return mock_send(601 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// This notify has no receive hook, unlike the test_1 reply just above.
		/// </summary>
		public bool mock_send_test_notify_1(CJsonMockSendParamTestNotify1 param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestNotify1>(param);
			return mock_send(602 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_test_2(CJsonMockRecvParamTest2 param)
		{
			return true;
		}

		public bool mock_send_test_2_r(CJsonMockSendParamTest2R param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTest2R>(param);
			return mock_send(604 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The replies jump from 604 to 611 and 613 here, then to 651 and 653 for the season tests
		/// below.
		/// </summary>
		public virtual bool mock_recv_test_3(CJsonMockRecvParamTest3 param)
		{
			return true;
		}

		public bool mock_send_test_3_r(CJsonMockSendParamTest3R param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTest3R>(param);
			return mock_send(611 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_test_platinum_cup(CJsonMockRecvParamTestPlatinumCup param)
		{
			return true;
		}

		public bool mock_send_test_platinum_cup_r(CJsonMockSendParamTestPlatinumCupR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestPlatinumCupR>(param);
			return mock_send(613 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_test_proto_season(CJsonMockRecvParamTestProtoSeason param)
		{
			return true;
		}

		public bool mock_send_test_proto_season_r(CJsonMockSendParamTestProtoSeasonR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestProtoSeasonR>(param);
			return mock_send(651 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_test_beta_season(CJsonMockRecvParamTestBetaSeason param)
		{
			return true;
		}

		public bool mock_send_test_beta_season_r(CJsonMockSendParamTestBetaSeasonR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestBetaSeasonR>(param);
			return mock_send(653 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The replies in the 700 range are 703, 705, 707 and 709, one per hook that follows.
		/// </summary>
		public virtual bool mock_recv_test_change_match_param(CJsonMockRecvParamTestChangeMatchParam param)
		{
			return true;
		}

		public bool mock_send_test_change_match_param_r(CJsonMockSendParamTestChangeMatchParamR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestChangeMatchParamR>(param);
			return mock_send(703 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_test_match_simulation(CJsonMockRecvParamTestMatchSimulation param)
		{
			return true;
		}

		public bool mock_send_test_match_simulation_r(CJsonMockSendParamTestMatchSimulationR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestMatchSimulationR>(param);
			return mock_send(705 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// Returns true without reading the requested time.
		/// </summary>
		public virtual bool mock_recv_test_set_server_time(CJsonMockRecvParamTestSetServerTime param)
		{
			return true;
		}

		public bool mock_send_test_set_server_time_r(CJsonMockSendParamTestSetServerTimeR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestSetServerTimeR>(param);
			return mock_send(707 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_test_draft_entry_simulation(CJsonMockRecvParamTestDraftEntrySimulation param)
		{
			return true;
		}

		public bool mock_send_test_draft_entry_simulation_r(CJsonMockSendParamTestDraftEntrySimulationR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamTestDraftEntrySimulationR>(param);
			return mock_send(709 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The ping hook also ignores its parameter. Its reply uses the shortest id in the file,
		/// producing "22;P#".
		/// </summary>
		public virtual bool mock_recv_ping(CJsonMockRecvParamPing param)
		{
			return true;
		}

		public bool mock_send_ping_r(CJsonMockSendParamPingR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamPingR>(param);
			return mock_send(22 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public virtual bool mock_recv_get_my_page_info(CJsonMockRecvParamGetMyPageInfo param)
		{
			return true;
		}

		/// <summary>
		/// The page info reply is sent as 1202.
		/// </summary>
		public bool mock_send_get_my_page_info_r(CJsonMockSendParamGetMyPageInfoR param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamGetMyPageInfoR>(param);
			return mock_send(1202 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		/// <summary>
		/// The two character event notifies use 13460 and 13461 and have no receive hook. They are
		/// the last senders in this part of the class.
		/// </summary>
		public bool mock_send_chara_event_list_notify(CJsonMockSendParamCharaEventListNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamCharaEventListNotify>(param);
			return mock_send(13460 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		public bool mock_send_chara_event_notify(CJsonMockSendParamCharaEventNotify param)
		{
			string param_string = CJSONDataManager.toJSONData<CJsonMockSendParamCharaEventNotify>(param);
			return mock_send(13461 + ";" + Base64Encoder.Encode(param_string) + "#");
		}

		
    }
}
