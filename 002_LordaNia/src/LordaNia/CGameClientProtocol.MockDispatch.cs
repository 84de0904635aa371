/*
 * Reads a form-style string of `key=value` pairs joined by `&`, takes out an RPC number and a
 * Base64-encoded parameter, and hands that parameter to the mock receive handler chosen by the
 * number. `mock_dispatch` does this in two passes. First it scans every pair, keeping the last
 * `rpc` and `param` values and ignoring `act` and any other key. Then it casts the number to
 * `FUNCTIONS`, and the matching case parses the decoded text into its own `CJsonMockRecvParam`
 * type with `CJSONDataManager.parseJSONData` and calls the `mock_recv_` method named after that
 * member. Nothing is stored on the instance between calls, and `true` is returned whenever no
 * exception escapes.
 */
using UnityEngine;
using System;
using SydeRel;
using LordaNia;

namespace LordaNia
{
public partial class CGameClientProtocol: Network.BaseWWWProtocol
{
	//--------------------------------------------------------------------------------------------------
	// MOCK DISPATCH
	//--------------------------------------------------------------------------------------------------
	public override bool mock_dispatch(string data)
	{
		// `nRpc` starts at -1 so that a string with no `rpc` key still reaches the switch. -1
		// selects a case only if some `FUNCTIONS` member has that value. Otherwise no handler runs
		// and the method still returns `true`.
		int nRpc = -1;
		// If no `param` key is present, `strPara` stays as this initial value. Whichever case is
		// selected passes it to the parser unchanged, since no check on it is made here.
		string strPara = string.Empty;

		// For example, `rpc=12&param=xyz%3d` gives the segments `rpc=12` and `param=xyz%3d`. A
		// `null` argument throws here, before any key is read.
		string[] strDatas = data.Split ('&');	
		// Every segment is read before dispatch starts, so the order of keys in the string does
		// not matter. If a key repeats, the later segment overwrites the value taken from the
		// earlier one.
		for (int nCheck = 0; nCheck < strDatas.Length; nCheck++) 
		{
			// Only index 0 (the key) and index 1 (the value) are used. A literal `=` inside a
			// value would split it into extra pieces and cut it short. This is why Base64 padding
			// must arrive as `%3d` and is turned back into `=` only after this split.
			string[] strDataParam = strDatas[nCheck].Split ('=');	
			// Keys are compared exactly and case-sensitively. Empty segments, for example from a
			// trailing `&`, and unknown keys match no case and are skipped.
			switch (strDataParam [0]) {
			// The `act` value is recognised but discarded, so it has no influence on which handler
			// runs.
			case "act":
				break;
			case "rpc":
				// `int.Parse` requires a decimal integer. Non-numeric text throws
				// `FormatException`, a value beyond the `int` range throws `OverflowException`,
				// and an `rpc` segment with no `=` throws `IndexOutOfRangeException` at
				// `strDataParam[1]`. Any of these leaves the method before dispatch. For example,
				// `rpc=12` sets `nRpc` to 12.
				nRpc = int.Parse (strDataParam [1]);
				break;
			case "param":
				// `String.Replace` is ordinal and case-sensitive, so only lowercase `%3d` becomes
				// `=`. An uppercase `%3D`, a `+`, or any other percent sequence passes into
				// `Base64Encoder.Decode` untouched. For example, a value ending in `%3d%3d` ends
				// in `==` after replacement. Decoding happens here even when `nRpc` later matches
				// no case.
				strPara = Base64Encoder.Decode (strDataParam [1].Replace("%3d", "="));	
				break;
			}
		}

		// C# lets any `int` be cast to an enum without a check, so an unknown number does not
		// throw here. It simply matches no case. There is no `default` section, so such a value
		// falls out of the switch.
		switch( (FUNCTIONS)nRpc)
		{
		// The braces give each case its own scope. C# switch sections share one declaration space,
		// so repeating the local name `jsonData` in every case would not compile without them.
		case FUNCTIONS.DEV_CLIENT_ERROR:
		{
			// The generic type argument chooses the object that `strPara` is parsed into. It must
			// agree with the parameter type of the handler on the next line, or the call does not
			// compile. The parsed object is passed on directly, with no `null` check in this
			// method.
			CJsonMockRecvParamDevClientError jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamDevClientError>( strPara );
			mock_recv_dev_client_error( jsonData );
		}
		// C# forbids falling through from one non-empty case into the next, so every block ends in
		// `break`. Removing one is a compile error, not a silent fall-through.
		break;
		// Every case repeats the same three names derived from one enum member. For example,
		// `GET_VERSION` becomes `CJsonMockRecvParamGetVersion` for the parameter type and
		// `mock_recv_get_version` for the handler.
		case FUNCTIONS.GET_VERSION:
		{
			CJsonMockRecvParamGetVersion jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetVersion>( strPara );
			mock_recv_get_version( jsonData );
		}
		break;
		case FUNCTIONS.REQUEST_TEMPORARY_CREDENTIAL:
		{
			CJsonMockRecvParamRequestTemporaryCredential jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamRequestTemporaryCredential>( strPara );
			mock_recv_request_temporary_credential( jsonData );
		}
		break;
		case FUNCTIONS.REQUEST_TOKEN_CREDENTIAL:
		{
			CJsonMockRecvParamRequestTokenCredential jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamRequestTokenCredential>( strPara );
			mock_recv_request_token_credential( jsonData );
		}
		break;
		case FUNCTIONS.MOBA_TRANSACTION_CREATE:
		{
			CJsonMockRecvParamMobaTransactionCreate jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamMobaTransactionCreate>( strPara );
			mock_recv_moba_transaction_create( jsonData );
		}
		break;
		case FUNCTIONS.SEND_LOGICOMA_DATA:
		{
			CJsonMockRecvParamSendLogicomaData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSendLogicomaData>( strPara );
			mock_recv_send_logicoma_data( jsonData );
		}
		break;
		// `LOGIN` here and `TEST_LOGIN` in the later group are separate members with separate
		// types and handlers. Each one parses `strPara` by its own type's rules, so the same
		// string can be read differently depending on `rpc`.
		case FUNCTIONS.LOGIN:
		{
			CJsonMockRecvParamLogin jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamLogin>( strPara );
			mock_recv_login( jsonData );
		}
		break;
		case FUNCTIONS.LOAD:
		{
			CJsonMockRecvParamLoad jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamLoad>( strPara );
			mock_recv_load( jsonData );
		}
		break;
		// The scene-data cases from here on follow the same parse-then-call shape. Which handler
		// runs depends only on the numeric value behind `nRpc`, never on the `act` key or on the
		// content of `param`.
		case FUNCTIONS.GET_MYPAGE_SCENE_DATA:
		{
			CJsonMockRecvParamGetMypageSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMypageSceneData>( strPara );
			mock_recv_get_mypage_scene_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_ORDER_SCENE_DATA:
		{
			CJsonMockRecvParamGetOrderSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetOrderSceneData>( strPara );
			mock_recv_get_order_scene_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_SCHEDULE_SCENE_DATA:
		{
			CJsonMockRecvParamGetScheduleSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetScheduleSceneData>( strPara );
			mock_recv_get_schedule_scene_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_MATCH_RESULT_SCENE_DATA:
		{
			CJsonMockRecvParamGetMatchResultSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMatchResultSceneData>( strPara );
			mock_recv_get_match_result_scene_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_DRAFT_SCENE_DATA:
		{
			CJsonMockRecvParamGetDraftSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetDraftSceneData>( strPara );
			mock_recv_get_draft_scene_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_SUGOROKU_SCENE_DATA:
		{
			CJsonMockRecvParamGetSugorokuSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetSugorokuSceneData>( strPara );
			mock_recv_get_sugoroku_scene_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_COMBINE_SCENE_DATA:
		{
			CJsonMockRecvParamGetCombineSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetCombineSceneData>( strPara );
			mock_recv_get_combine_scene_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_MEMBER_LIST_SCENE_DATA:
		{
			CJsonMockRecvParamGetMemberListSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMemberListSceneData>( strPara );
			mock_recv_get_member_list_scene_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_CS_MATCH_RESULT_SCENE_DATA:
		{
			CJsonMockRecvParamGetCsMatchResultSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetCsMatchResultSceneData>( strPara );
			mock_recv_get_cs_match_result_scene_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_JS_MATCH_RESULT_SCENE_DATA:
		{
			CJsonMockRecvParamGetJsMatchResultSceneData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetJsMatchResultSceneData>( strPara );
			mock_recv_get_js_match_result_scene_data( jsonData );
		}
		break;
		// A parse exception from `parseJSONData` or an exception thrown inside a handler is not
		// caught here. It propagates to the caller, and the final `return true` is not reached.
		case FUNCTIONS.USER_INITIALIZE:
		{
			CJsonMockRecvParamUserInitialize jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamUserInitialize>( strPara );
			mock_recv_user_initialize( jsonData );
		}
		break;
		case FUNCTIONS.GET_SERVER_INFO:
		{
			CJsonMockRecvParamGetServerInfo jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetServerInfo>( strPara );
			mock_recv_get_server_info( jsonData );
		}
		break;
		case FUNCTIONS.GET_NEXT_SCHEDULE_INFO:
		{
			CJsonMockRecvParamGetNextScheduleInfo jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetNextScheduleInfo>( strPara );
			mock_recv_get_next_schedule_info( jsonData );
		}
		break;
		case FUNCTIONS.GET_SERVER_SCHEDULE:
		{
			CJsonMockRecvParamGetServerSchedule jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetServerSchedule>( strPara );
			mock_recv_get_server_schedule( jsonData );
		}
		break;
		case FUNCTIONS.GET_SERVER_STATUS:
		{
			CJsonMockRecvParamGetServerStatus jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetServerStatus>( strPara );
			mock_recv_get_server_status( jsonData );
		}
		break;
		case FUNCTIONS.GET_EXIST_NEXT_SEASON:
		{
			CJsonMockRecvParamGetExistNextSeason jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetExistNextSeason>( strPara );
			mock_recv_get_exist_next_season( jsonData );
		}
		break;
		case FUNCTIONS.SUBMIT_CL_ERROR_LOG:
		{
			CJsonMockRecvParamSubmitClErrorLog jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSubmitClErrorLog>( strPara );
			mock_recv_submit_cl_error_log( jsonData );
		}
		break;
		// Prefixes such as `NEW_` carry into both derived names: `NEW_GET_PLAYER_INFO` maps to
		// `CJsonMockRecvParamNewGetPlayerInfo` and `mock_recv_new_get_player_info`. Keep this
		// mapping when adding a member, so the three pieces can be found from one another.
		case FUNCTIONS.NEW_GET_PLAYER_INFO:
		{
			CJsonMockRecvParamNewGetPlayerInfo jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewGetPlayerInfo>( strPara );
			mock_recv_new_get_player_info( jsonData );
		}
		break;
		case FUNCTIONS.GET_TEAM_POWER:
		{
			CJsonMockRecvParamGetTeamPower jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetTeamPower>( strPara );
			mock_recv_get_team_power( jsonData );
		}
		break;
		case FUNCTIONS.UPDATE_PLAYER_DATA:
		{
			CJsonMockRecvParamUpdatePlayerData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamUpdatePlayerData>( strPara );
			mock_recv_update_player_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_SEASON_RECORD:
		{
			CJsonMockRecvParamGetSeasonRecord jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetSeasonRecord>( strPara );
			mock_recv_get_season_record( jsonData );
		}
		break;
		case FUNCTIONS.NEW_GET_MATCH_SCHEDULE:
		{
			CJsonMockRecvParamNewGetMatchSchedule jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewGetMatchSchedule>( strPara );
			mock_recv_new_get_match_schedule( jsonData );
		}
		break;
		case FUNCTIONS.GET_SEASON_DELIMITER:
		{
			CJsonMockRecvParamGetSeasonDelimiter jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetSeasonDelimiter>( strPara );
			mock_recv_get_season_delimiter( jsonData );
		}
		break;
		case FUNCTIONS.GET_ROUND_DELIMITER:
		{
			CJsonMockRecvParamGetRoundDelimiter jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetRoundDelimiter>( strPara );
			mock_recv_get_round_delimiter( jsonData );
		}
		break;
		case FUNCTIONS.GET_OPPONENT_RESULT:
		{
			CJsonMockRecvParamGetOpponentResult jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetOpponentResult>( strPara );
			mock_recv_get_opponent_result( jsonData );
		}
		break;
		case FUNCTIONS.GET_MONTHLY_EVALUATION:
		{
			CJsonMockRecvParamGetMonthlyEvaluation jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMonthlyEvaluation>( strPara );
			mock_recv_get_monthly_evaluation( jsonData );
		}
		break;
		case FUNCTIONS.CONFIRM_MONTHLY_EVALUATION:
		{
			CJsonMockRecvParamConfirmMonthlyEvaluation jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamConfirmMonthlyEvaluation>( strPara );
			mock_recv_confirm_monthly_evaluation( jsonData );
		}
		break;
		case FUNCTIONS.RESERVE_MONTHLY_EVALUATION:
		{
			CJsonMockRecvParamReserveMonthlyEvaluation jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamReserveMonthlyEvaluation>( strPara );
			mock_recv_reserve_monthly_evaluation( jsonData );
		}
		break;
		case FUNCTIONS.END_TUTORIAL:
		{
			CJsonMockRecvParamEndTutorial jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamEndTutorial>( strPara );
			mock_recv_end_tutorial( jsonData );
		}
		break;
		// The order of cases has no effect on matching, because a C# switch picks the label equal
		// to the value wherever it appears. The grouping here serves only for reading.
		case FUNCTIONS.GET_STANDINGS_DATA:
		{
			CJsonMockRecvParamGetStandingsData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetStandingsData>( strPara );
			mock_recv_get_standings_data( jsonData );
		}
		break;
		case FUNCTIONS.UPDATE_TUTORIAL_ID:
		{
			CJsonMockRecvParamUpdateTutorialId jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamUpdateTutorialId>( strPara );
			mock_recv_update_tutorial_id( jsonData );
		}
		break;
		case FUNCTIONS.UPDATE_BURST_EVENT_NEW_FLAG:
		{
			CJsonMockRecvParamUpdateBurstEventNewFlag jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamUpdateBurstEventNewFlag>( strPara );
			mock_recv_update_burst_event_new_flag( jsonData );
		}
		break;
		// The draft cases from here on are independent. Each call handles exactly one `rpc`, and
		// nothing is carried from one call's `jsonData` to the next within this method.
		case FUNCTIONS.NEW_GET_DRAFT_START_DATA:
		{
			CJsonMockRecvParamNewGetDraftStartData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewGetDraftStartData>( strPara );
			mock_recv_new_get_draft_start_data( jsonData );
		}
		break;
		case FUNCTIONS.NEW_GET_BET_DRAFT_POINT:
		{
			CJsonMockRecvParamNewGetBetDraftPoint jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewGetBetDraftPoint>( strPara );
			mock_recv_new_get_bet_draft_point( jsonData );
		}
		break;
		case FUNCTIONS.NEW_ADD_BET_DRAFT_POINT:
		{
			CJsonMockRecvParamNewAddBetDraftPoint jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewAddBetDraftPoint>( strPara );
			mock_recv_new_add_bet_draft_point( jsonData );
		}
		break;
		case FUNCTIONS.NEW_GET_ROUND_BET_DRAFT_POINT:
		{
			CJsonMockRecvParamNewGetRoundBetDraftPoint jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewGetRoundBetDraftPoint>( strPara );
			mock_recv_new_get_round_bet_draft_point( jsonData );
		}
		break;
		case FUNCTIONS.NEW_GET_DRAFT_RESULT:
		{
			CJsonMockRecvParamNewGetDraftResult jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewGetDraftResult>( strPara );
			mock_recv_new_get_draft_result( jsonData );
		}
		break;
		case FUNCTIONS.GET_PREV_DRAFT_RESULT:
		{
			CJsonMockRecvParamGetPrevDraftResult jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPrevDraftResult>( strPara );
			mock_recv_get_prev_draft_result( jsonData );
		}
		break;
		// Two `FUNCTIONS` members with the same underlying value would give two case labels with
		// equal constants. C# rejects that at compile time, so value collisions between members
		// show up here as build errors.
		case FUNCTIONS.ADD_DRAFT_LIST:
		{
			CJsonMockRecvParamAddDraftList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamAddDraftList>( strPara );
			mock_recv_add_draft_list( jsonData );
		}
		break;
		case FUNCTIONS.GET_DRAFT_UPDATE_LIST:
		{
			CJsonMockRecvParamGetDraftUpdateList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetDraftUpdateList>( strPara );
			mock_recv_get_draft_update_list( jsonData );
		}
		break;
		case FUNCTIONS.SET_DRAFT_UPDATE_SEEN_LIST:
		{
			CJsonMockRecvParamSetDraftUpdateSeenList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSetDraftUpdateSeenList>( strPara );
			mock_recv_set_draft_update_seen_list( jsonData );
		}
		break;
		case FUNCTIONS.SET_DRAFT_SEEN_LIST:
		{
			CJsonMockRecvParamSetDraftSeenList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSetDraftSeenList>( strPara );
			mock_recv_set_draft_seen_list( jsonData );
		}
		break;
		case FUNCTIONS.GET_DRAFT_OWN_DISCOVER_LIST:
		{
			CJsonMockRecvParamGetDraftOwnDiscoverList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetDraftOwnDiscoverList>( strPara );
			mock_recv_get_draft_own_discover_list( jsonData );
		}
		break;
		case FUNCTIONS.IS_EXIST_DRAFT_UPDATE:
		{
			CJsonMockRecvParamIsExistDraftUpdate jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamIsExistDraftUpdate>( strPara );
			mock_recv_is_exist_draft_update( jsonData );
		}
		break;
		// Each `jsonData` exists only inside its block and goes out of scope after the handler
		// call. This method keeps no reference to it.
		case FUNCTIONS.NEW_GET_ALL_MEMBER_DATA:
		{
			CJsonMockRecvParamNewGetAllMemberData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewGetAllMemberData>( strPara );
			mock_recv_new_get_all_member_data( jsonData );
		}
		break;
		case FUNCTIONS.NEW_SET_ORDER_MEMBER_DATA:
		{
			CJsonMockRecvParamNewSetOrderMemberData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewSetOrderMemberData>( strPara );
			mock_recv_new_set_order_member_data( jsonData );
		}
		break;
		case FUNCTIONS.SELL_MEMBER:
		{
			CJsonMockRecvParamSellMember jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSellMember>( strPara );
			mock_recv_sell_member( jsonData );
		}
		break;
		case FUNCTIONS.SET_FAVORITE_MEMBER:
		{
			CJsonMockRecvParamSetFavoriteMember jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSetFavoriteMember>( strPara );
			mock_recv_set_favorite_member( jsonData );
		}
		break;
		case FUNCTIONS.SET_ORDER_INFO:
		{
			CJsonMockRecvParamSetOrderInfo jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSetOrderInfo>( strPara );
			mock_recv_set_order_info( jsonData );
		}
		break;
		case FUNCTIONS.GET_MEMBER_RECORD:
		{
			CJsonMockRecvParamGetMemberRecord jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMemberRecord>( strPara );
			mock_recv_get_member_record( jsonData );
		}
		break;
		case FUNCTIONS.GET_ONE_MEMBER_RECORD:
		{
			CJsonMockRecvParamGetOneMemberRecord jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetOneMemberRecord>( strPara );
			mock_recv_get_one_member_record( jsonData );
		}
		break;
		case FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA:
		{
			CJsonMockRecvParamGetGroupAllMemberData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetGroupAllMemberData>( strPara );
			mock_recv_get_group_all_member_data( jsonData );
		}
		break;
		// This long name shows the mapping at its widest: each underscore-separated word is
		// capitalised for the type name, while the handler keeps the lowercase underscore form
		// unchanged.
		case FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_BATTER_RECORD_SORT_TYPE:
		{
			CJsonMockRecvParamGetGroupAllMemberDataByBatterRecordSortType jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetGroupAllMemberDataByBatterRecordSortType>( strPara );
			mock_recv_get_group_all_member_data_by_batter_record_sort_type( jsonData );
		}
		break;
		case FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_PITCHER_RECORD_SORT_TYPE:
		{
			CJsonMockRecvParamGetGroupAllMemberDataByPitcherRecordSortType jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetGroupAllMemberDataByPitcherRecordSortType>( strPara );
			mock_recv_get_group_all_member_data_by_pitcher_record_sort_type( jsonData );
		}
		break;
		case FUNCTIONS.COMBINE_MEMBER:
		{
			CJsonMockRecvParamCombineMember jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamCombineMember>( strPara );
			mock_recv_combine_member( jsonData );
		}
		break;
		case FUNCTIONS.EVOLVE_MEMBER:
		{
			CJsonMockRecvParamEvolveMember jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamEvolveMember>( strPara );
			mock_recv_evolve_member( jsonData );
		}
		break;
		case FUNCTIONS.DELETE_MEMBER_SKILL:
		{
			CJsonMockRecvParamDeleteMemberSkill jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamDeleteMemberSkill>( strPara );
			mock_recv_delete_member_skill( jsonData );
		}
		break;
		// Adding a new RPC needs a `FUNCTIONS` member, a `CJsonMockRecvParam` type, a `mock_recv_`
		// method and a case here. Without the case, that `rpc` is ignored silently and the method
		// still returns `true`.
		case FUNCTIONS.NEW_START_SUGOROKU:
		{
			CJsonMockRecvParamNewStartSugoroku jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewStartSugoroku>( strPara );
			mock_recv_new_start_sugoroku( jsonData );
		}
		break;
		case FUNCTIONS.NEW_END_SUGOROKU:
		{
			CJsonMockRecvParamNewEndSugoroku jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamNewEndSugoroku>( strPara );
			mock_recv_new_end_sugoroku( jsonData );
		}
		break;
		case FUNCTIONS.SUGOROKU_LOG_MOVE:
		{
			CJsonMockRecvParamSugorokuLogMove jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSugorokuLogMove>( strPara );
			mock_recv_sugoroku_log_move( jsonData );
		}
		break;
		case FUNCTIONS.GET_MATCH_RESULT:
		{
			CJsonMockRecvParamGetMatchResult jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMatchResult>( strPara );
			mock_recv_get_match_result( jsonData );
		}
		break;
		case FUNCTIONS.PLAY_OWN_MATCH:
		{
			CJsonMockRecvParamPlayOwnMatch jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamPlayOwnMatch>( strPara );
			mock_recv_play_own_match( jsonData );
		}
		break;
		case FUNCTIONS.IS_VALID_PLAY_OWN_MATCH:
		{
			CJsonMockRecvParamIsValidPlayOwnMatch jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamIsValidPlayOwnMatch>( strPara );
			mock_recv_is_valid_play_own_match( jsonData );
		}
		break;
		case FUNCTIONS.GET_AFTER_MATCH_DATA:
		{
			CJsonMockRecvParamGetAfterMatchData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetAfterMatchData>( strPara );
			mock_recv_get_after_match_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_ONE_DIGEST:
		{
			CJsonMockRecvParamGetOneDigest jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetOneDigest>( strPara );
			mock_recv_get_one_digest( jsonData );
		}
		break;
		case FUNCTIONS.GET_ROUND_DIGEST:
		{
			CJsonMockRecvParamGetRoundDigest jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetRoundDigest>( strPara );
			mock_recv_get_round_digest( jsonData );
		}
		break;
		case FUNCTIONS.GET_NOT_LOGIN_DIGEST:
		{
			CJsonMockRecvParamGetNotLoginDigest jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetNotLoginDigest>( strPara );
			mock_recv_get_not_login_digest( jsonData );
		}
		break;
		case FUNCTIONS.GET_CS_ONE_DIGEST:
		{
			CJsonMockRecvParamGetCsOneDigest jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetCsOneDigest>( strPara );
			mock_recv_get_cs_one_digest( jsonData );
		}
		break;
		case FUNCTIONS.GET_JS_ONE_DIGEST:
		{
			CJsonMockRecvParamGetJsOneDigest jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetJsOneDigest>( strPara );
			mock_recv_get_js_one_digest( jsonData );
		}
		break;
		// The digest cases (`CS`, `JS`, `WBC` and the plain ones) each name a distinct parameter
		// type. The same decoded text is therefore interpreted only under the type of the case
		// that `nRpc` selects.
		case FUNCTIONS.GET_WBC_ONE_DIGEST:
		{
			CJsonMockRecvParamGetWbcOneDigest jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetWbcOneDigest>( strPara );
			mock_recv_get_wbc_one_digest( jsonData );
		}
		break;
		case FUNCTIONS.GET_PRESENT_BOX_LIST:
		{
			CJsonMockRecvParamGetPresentBoxList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPresentBoxList>( strPara );
			mock_recv_get_present_box_list( jsonData );
		}
		break;
		case FUNCTIONS.ACCEPT_PRESENT:
		{
			CJsonMockRecvParamAcceptPresent jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamAcceptPresent>( strPara );
			mock_recv_accept_present( jsonData );
		}
		break;
		case FUNCTIONS.ACCEPT_PRESENT_LIST:
		{
			CJsonMockRecvParamAcceptPresentList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamAcceptPresentList>( strPara );
			mock_recv_accept_present_list( jsonData );
		}
		break;
		case FUNCTIONS.ACCEPT_PRESENT_FROM_TYPE:
		{
			CJsonMockRecvParamAcceptPresentFromType jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamAcceptPresentFromType>( strPara );
			mock_recv_accept_present_from_type( jsonData );
		}
		break;
		// Removing or renaming a `FUNCTIONS` member that is referenced by a label here breaks the
		// build. The enum and this switch have to be changed together.
		case FUNCTIONS.GET_GACHA_ORDER_LIST:
		{
			CJsonMockRecvParamGetGachaOrderList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetGachaOrderList>( strPara );
			mock_recv_get_gacha_order_list( jsonData );
		}
		break;
		case FUNCTIONS.GACHA_LOTTERY:
		{
			CJsonMockRecvParamGachaLottery jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGachaLottery>( strPara );
			mock_recv_gacha_lottery( jsonData );
		}
		break;
		case FUNCTIONS.CHECK_PRODUCT_BUILDING_STATUS:
		{
			CJsonMockRecvParamCheckProductBuildingStatus jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckProductBuildingStatus>( strPara );
			mock_recv_check_product_building_status( jsonData );
		}
		break;
		case FUNCTIONS.GET_PRODUCT:
		{
			CJsonMockRecvParamGetProduct jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetProduct>( strPara );
			mock_recv_get_product( jsonData );
		}
		break;
		case FUNCTIONS.GET_POOL:
		{
			CJsonMockRecvParamGetPool jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPool>( strPara );
			mock_recv_get_pool( jsonData );
		}
		break;
		case FUNCTIONS.GET_POOL_BUILDING_DATA_LIST:
		{
			CJsonMockRecvParamGetPoolBuildingDataList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPoolBuildingDataList>( strPara );
			mock_recv_get_pool_building_data_list( jsonData );
		}
		break;
		// The building cases from here on follow the unchanged pattern. The only inputs they
		// receive are the decoded `strPara` text and the type chosen by the label.
		case FUNCTIONS.SET_BUILDING:
		{
			CJsonMockRecvParamSetBuilding jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSetBuilding>( strPara );
			mock_recv_set_building( jsonData );
		}
		break;
		case FUNCTIONS.REMOVE_BUILDING:
		{
			CJsonMockRecvParamRemoveBuilding jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamRemoveBuilding>( strPara );
			mock_recv_remove_building( jsonData );
		}
		break;
		case FUNCTIONS.SELL_BUILDING:
		{
			CJsonMockRecvParamSellBuilding jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSellBuilding>( strPara );
			mock_recv_sell_building( jsonData );
		}
		break;
		case FUNCTIONS.CHECK_BUILDING_STATUS:
		{
			CJsonMockRecvParamCheckBuildingStatus jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckBuildingStatus>( strPara );
			mock_recv_check_building_status( jsonData );
		}
		break;
		case FUNCTIONS.READ_TOWN_CHARA_EVENT:
		{
			CJsonMockRecvParamReadTownCharaEvent jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamReadTownCharaEvent>( strPara );
			mock_recv_read_town_chara_event( jsonData );
		}
		break;
		case FUNCTIONS.SET_BUILDING_DISP_NEW_FLAG:
		{
			CJsonMockRecvParamSetBuildingDispNewFlag jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSetBuildingDispNewFlag>( strPara );
			mock_recv_set_building_disp_new_flag( jsonData );
		}
		break;
		case FUNCTIONS.CHECK_TIMED_TOWN_CHARA:
		{
			CJsonMockRecvParamCheckTimedTownChara jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckTimedTownChara>( strPara );
			mock_recv_check_timed_town_chara( jsonData );
		}
		break;
		// The item and equipment cases below follow the same pattern. The handler is always called
		// with whatever `parseJSONData` returned for this type, even if `param` was absent and
		// `strPara` kept its initial value.
		case FUNCTIONS.GET_ITEM_INVENTORY:
		{
			CJsonMockRecvParamGetItemInventory jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetItemInventory>( strPara );
			mock_recv_get_item_inventory( jsonData );
		}
		break;
		case FUNCTIONS.SELL_ITEM:
		{
			CJsonMockRecvParamSellItem jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSellItem>( strPara );
			mock_recv_sell_item( jsonData );
		}
		break;
		case FUNCTIONS.USE_ITEM_PLAYER:
		{
			CJsonMockRecvParamUseItemPlayer jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamUseItemPlayer>( strPara );
			mock_recv_use_item_player( jsonData );
		}
		break;
		case FUNCTIONS.USE_ITEM_MEMBER:
		{
			CJsonMockRecvParamUseItemMember jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamUseItemMember>( strPara );
			mock_recv_use_item_member( jsonData );
		}
		break;
		case FUNCTIONS.USE_ITEM_DRAFT_CHARA:
		{
			CJsonMockRecvParamUseItemDraftChara jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamUseItemDraftChara>( strPara );
			mock_recv_use_item_draft_chara( jsonData );
		}
		break;
		case FUNCTIONS.WEAR_EQUIP:
		{
			CJsonMockRecvParamWearEquip jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamWearEquip>( strPara );
			mock_recv_wear_equip( jsonData );
		}
		break;
		case FUNCTIONS.GET_EQUIP_LIST:
		{
			CJsonMockRecvParamGetEquipList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetEquipList>( strPara );
			mock_recv_get_equip_list( jsonData );
		}
		break;
		case FUNCTIONS.GET_MEMBER_EQUIP:
		{
			CJsonMockRecvParamGetMemberEquip jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMemberEquip>( strPara );
			mock_recv_get_member_equip( jsonData );
		}
		break;
		case FUNCTIONS.GET_EQUIP_PRESENT_LIST:
		{
			CJsonMockRecvParamGetEquipPresentList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetEquipPresentList>( strPara );
			mock_recv_get_equip_present_list( jsonData );
		}
		break;
		case FUNCTIONS.SELL_EQUIP:
		{
			CJsonMockRecvParamSellEquip jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSellEquip>( strPara );
			mock_recv_sell_equip( jsonData );
		}
		break;
		case FUNCTIONS.GET_SHOP_LIST:
		{
			CJsonMockRecvParamGetShopList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetShopList>( strPara );
			mock_recv_get_shop_list( jsonData );
		}
		break;
		case FUNCTIONS.SHOP_BUY:
		{
			CJsonMockRecvParamShopBuy jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamShopBuy>( strPara );
			mock_recv_shop_buy( jsonData );
		}
		break;
		case FUNCTIONS.SELL_DEPOT_MEMBER:
		{
			CJsonMockRecvParamSellDepotMember jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSellDepotMember>( strPara );
			mock_recv_sell_depot_member( jsonData );
		}
		break;
		case FUNCTIONS.CONTRACT_DEPOT_MEMBER:
		{
			CJsonMockRecvParamContractDepotMember jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamContractDepotMember>( strPara );
			mock_recv_contract_depot_member( jsonData );
		}
		break;
		case FUNCTIONS.UPDATE_DEPOT_MEMBER_NEW_FLAG:
		{
			CJsonMockRecvParamUpdateDepotMemberNewFlag jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamUpdateDepotMemberNewFlag>( strPara );
			mock_recv_update_depot_member_new_flag( jsonData );
		}
		break;
		// The season-switch cases from here on are matched by value alone.
		// `GET_SWITCH_SEASON_DATA` and `GET_SWITCH_SEASON` are unrelated labels despite the shared
		// wording.
		case FUNCTIONS.GET_SWITCH_SEASON_DATA:
		{
			CJsonMockRecvParamGetSwitchSeasonData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetSwitchSeasonData>( strPara );
			mock_recv_get_switch_season_data( jsonData );
		}
		break;
		case FUNCTIONS.SHOW_SWITCH_SEASON:
		{
			CJsonMockRecvParamShowSwitchSeason jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamShowSwitchSeason>( strPara );
			mock_recv_show_switch_season( jsonData );
		}
		break;
		case FUNCTIONS.GET_SWITCH_SEASON:
		{
			CJsonMockRecvParamGetSwitchSeason jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetSwitchSeason>( strPara );
			mock_recv_get_switch_season( jsonData );
		}
		break;
		case FUNCTIONS.GET_SEASON_REWARD:
		{
			CJsonMockRecvParamGetSeasonReward jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetSeasonReward>( strPara );
			mock_recv_get_season_reward( jsonData );
		}
		break;
		case FUNCTIONS.GET_TEAM_DETAIL_INFO:
		{
			CJsonMockRecvParamGetTeamDetailInfo jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetTeamDetailInfo>( strPara );
			mock_recv_get_team_detail_info( jsonData );
		}
		break;
		case FUNCTIONS.GET_GROUP_TEAM_INFO:
		{
			CJsonMockRecvParamGetGroupTeamInfo jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetGroupTeamInfo>( strPara );
			mock_recv_get_group_team_info( jsonData );
		}
		break;
		case FUNCTIONS.GET_MISSION_DATA:
		{
			CJsonMockRecvParamGetMissionData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMissionData>( strPara );
			mock_recv_get_mission_data( jsonData );
		}
		break;
		case FUNCTIONS.READ_MISSION_DATA:
		{
			CJsonMockRecvParamReadMissionData jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamReadMissionData>( strPara );
			mock_recv_read_mission_data( jsonData );
		}
		break;
		case FUNCTIONS.GET_MISSION_REWARD:
		{
			CJsonMockRecvParamGetMissionReward jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMissionReward>( strPara );
			mock_recv_get_mission_reward( jsonData );
		}
		break;
		case FUNCTIONS.CHECK_LOGIN_BONUS:
		{
			CJsonMockRecvParamCheckLoginBonus jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckLoginBonus>( strPara );
			mock_recv_check_login_bonus( jsonData );
		}
		break;
		// The `WBC` cases from here on follow the same shape as every case above. Each one derives
		// its type and handler names from its member as the earlier examples show.
		case FUNCTIONS.GET_WBC_ORDER:
		{
			CJsonMockRecvParamGetWbcOrder jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetWbcOrder>( strPara );
			mock_recv_get_wbc_order( jsonData );
		}
		break;
		case FUNCTIONS.GET_WBC_REWARD:
		{
			CJsonMockRecvParamGetWbcReward jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetWbcReward>( strPara );
			mock_recv_get_wbc_reward( jsonData );
		}
		break;
		case FUNCTIONS.GET_WBC_MATCH_RESULT:
		{
			CJsonMockRecvParamGetWbcMatchResult jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetWbcMatchResult>( strPara );
			mock_recv_get_wbc_match_result( jsonData );
		}
		break;
		case FUNCTIONS.BET_SUMMARY_DRAFT_CHARA:
		{
			CJsonMockRecvParamBetSummaryDraftChara jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamBetSummaryDraftChara>( strPara );
			mock_recv_bet_summary_draft_chara( jsonData );
		}
		break;
		case FUNCTIONS.SUMMARY_DRAFT_READ_IS_NEW:
		{
			CJsonMockRecvParamSummaryDraftReadIsNew jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSummaryDraftReadIsNew>( strPara );
			mock_recv_summary_draft_read_is_new( jsonData );
		}
		break;
		case FUNCTIONS.GET_PUSH_FLAG:
		{
			CJsonMockRecvParamGetPushFlag jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetPushFlag>( strPara );
			mock_recv_get_push_flag( jsonData );
		}
		break;
		case FUNCTIONS.SET_PUSH_FLAG:
		{
			CJsonMockRecvParamSetPushFlag jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamSetPushFlag>( strPara );
			mock_recv_set_push_flag( jsonData );
		}
		break;
		case FUNCTIONS.READ_STORY_TALK_EVENT:
		{
			CJsonMockRecvParamReadStoryTalkEvent jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamReadStoryTalkEvent>( strPara );
			mock_recv_read_story_talk_event( jsonData );
		}
		break;
		case FUNCTIONS.CHECK_GAME_EVENT_SCHEDULE:
		{
			CJsonMockRecvParamCheckGameEventSchedule jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamCheckGameEventSchedule>( strPara );
			mock_recv_check_game_event_schedule( jsonData );
		}
		break;
		// This is the last ordinary case before the group under the existing marker comment. It is
		// built the same way as the entries above.
		case FUNCTIONS.CONFIRM_CAMPAIGN_SERIAL_CODE:
		{
			CJsonMockRecvParamConfirmCampaignSerialCode jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamConfirmCampaignSerialCode>( strPara );
			mock_recv_confirm_campaign_serial_code( jsonData );
		}
		break;
		case FUNCTIONS.GET_OB_DATA_LIST:
		{
			CJsonMockRecvParamGetObDataList jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetObDataList>( strPara );
			mock_recv_get_ob_data_list( jsonData );
		}
		break;
		//以下CHEARからの返事。////////////////////////////////////////////
		//CHEAT
		case FUNCTIONS.CHEAT_COMMAND:
		{
			// The cheat and test cases go through the same parse-and-call steps as the earlier
			// ones. Nothing in this method treats this group differently from the rest.
			CJsonMockRecvParamCheatCommand jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamCheatCommand>( strPara );
			mock_recv_cheat_command( jsonData );
		}
		break;
		case FUNCTIONS.TEST_LOGIN:
		{
			CJsonMockRecvParamTestLogin jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestLogin>( strPara );
			mock_recv_test_login( jsonData );
		}
		break;
		case FUNCTIONS.TEST_DRAFT_START:
		{
			CJsonMockRecvParamTestDraftStart jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestDraftStart>( strPara );
			mock_recv_test_draft_start( jsonData );
		}
		break;
		case FUNCTIONS.TEST_DRAFT_END:
		{
			CJsonMockRecvParamTestDraftEnd jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestDraftEnd>( strPara );
			mock_recv_test_draft_end( jsonData );
		}
		break;
		case FUNCTIONS.TEST_SEASON_START:
		{
			CJsonMockRecvParamTestSeasonStart jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestSeasonStart>( strPara );
			mock_recv_test_season_start( jsonData );
		}
		break;
		case FUNCTIONS.TEST_SEASON_END:
		{
			CJsonMockRecvParamTestSeasonEnd jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestSeasonEnd>( strPara );
			mock_recv_test_season_end( jsonData );
		}
		break;
		case FUNCTIONS.TEST_MATCH:
		{
			CJsonMockRecvParamTestMatch jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestMatch>( strPara );
			mock_recv_test_match( jsonData );
		}
		break;
		// Digits follow the same mapping: `TEST_1` gives `CJsonMockRecvParamTest1`, with the digit
		// joined to the preceding word, and `mock_recv_test_1`, where it stays behind an
		// underscore.
		case FUNCTIONS.TEST_1:
		{
			CJsonMockRecvParamTest1 jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTest1>( strPara );
			mock_recv_test_1( jsonData );
		}
		break;
		case FUNCTIONS.TEST_2:
		{
			CJsonMockRecvParamTest2 jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTest2>( strPara );
			mock_recv_test_2( jsonData );
		}
		break;
		case FUNCTIONS.TEST_3:
		{
			CJsonMockRecvParamTest3 jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTest3>( strPara );
			mock_recv_test_3( jsonData );
		}
		break;
		case FUNCTIONS.TEST_PLATINUM_CUP:
		{
			CJsonMockRecvParamTestPlatinumCup jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestPlatinumCup>( strPara );
			mock_recv_test_platinum_cup( jsonData );
		}
		break;
		case FUNCTIONS.TEST_PROTO_SEASON:
		{
			CJsonMockRecvParamTestProtoSeason jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestProtoSeason>( strPara );
			mock_recv_test_proto_season( jsonData );
		}
		break;
		case FUNCTIONS.TEST_BETA_SEASON:
		{
			CJsonMockRecvParamTestBetaSeason jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestBetaSeason>( strPara );
			mock_recv_test_beta_season( jsonData );
		}
		break;
		case FUNCTIONS.TEST_CHANGE_MATCH_PARAM:
		{
			CJsonMockRecvParamTestChangeMatchParam jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestChangeMatchParam>( strPara );
			mock_recv_test_change_match_param( jsonData );
		}
		break;
		case FUNCTIONS.TEST_MATCH_SIMULATION:
		{
			CJsonMockRecvParamTestMatchSimulation jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestMatchSimulation>( strPara );
			mock_recv_test_match_simulation( jsonData );
		}
		break;
		// Like the other test cases, this one parses `strPara` into its own type and passes the
		// result to the matching handler without inspecting it here.
		case FUNCTIONS.TEST_SET_SERVER_TIME:
		{
			CJsonMockRecvParamTestSetServerTime jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestSetServerTime>( strPara );
			mock_recv_test_set_server_time( jsonData );
		}
		break;
		case FUNCTIONS.TEST_DRAFT_ENTRY_SIMULATION:
		{
			CJsonMockRecvParamTestDraftEntrySimulation jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamTestDraftEntrySimulation>( strPara );
			mock_recv_test_draft_entry_simulation( jsonData );
		}
		break;
		case FUNCTIONS.PING:
		{
			// `PING` gets no special path. Its parameter is Base64-decoded and JSON-parsed like
			// any other before `mock_recv_ping` runs.
			CJsonMockRecvParamPing jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamPing>( strPara );
			mock_recv_ping( jsonData );
		}
		break;
		case FUNCTIONS.GET_MY_PAGE_INFO:
		{
			// This is the final case. Since there is no `default` section after it, any unmatched
			// value leaves the switch with no handler called.
			CJsonMockRecvParamGetMyPageInfo jsonData = CJSONDataManager.parseJSONData<CJsonMockRecvParamGetMyPageInfo>( strPara );
			mock_recv_get_my_page_info( jsonData );
		}
		break;

		}

		// `true` is returned whether or not a case matched, so a caller cannot tell a handled
		// `rpc` from an ignored one by this value. Failures surface only as exceptions thrown
		// earlier in the method.
		return true;
	}

}
}
