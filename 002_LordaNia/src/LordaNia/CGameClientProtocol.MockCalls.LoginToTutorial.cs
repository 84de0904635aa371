/*
 * Builds outgoing mock protocol messages and supplies default handlers for incoming ones, as one
 * part of the partial class CGameClientProtocol. Each send method serializes its parameter object
 * to JSON with SydeRel.CJSONDataManager.toJSONData, Base64-encodes that JSON with
 * SydeRel.Base64Encoder, and passes mock_send one string of the form "<code>;<payload>#", where
 * the code is an integer literal fixed for that method. Each receive method is virtual and returns
 * true without reading its parameter, so a derived class overrides only the ones it must act on.
 * The methods here keep no state of their own; each call builds its frame from its argument alone.
 */
using System.Security.Cryptography;
using UnityEngine;

namespace LordaNia
{
    public partial class CGameClientProtocol : Network.BaseWWWProtocol
    {
        #region プロトコル制御部
// リクエスト送信
		public bool mock_send_error_notify(CJsonMockSendParamErrorNotify param)
		{
			// The type argument matches the parameter's declared type, and every send method below
			// repeats this step with its own type. Replacing a parameter class therefore means
			// changing both the signature and the type argument together.
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamErrorNotify>(param);
			// The frame is the decimal code, a ';', the encoded JSON, then a terminating '#'. For
			// example, code 1 with JSON "{}" encodes under standard Base64 to "e30=", so mock_send
			// receives "1;e30=#". Standard Base64 uses only letters, digits, '+', '/' and '=', so
			// neither ';' nor '#' can appear inside the payload, and a reader can split on them.
			return mock_send("" + 1 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Differs from mock_send_error_notify only in its parameter type and the code 2. Nothing
		/// here tags the JSON itself, so the receiver can tell the two messages apart only by that
		/// leading code.
		/// </summary>
		public bool mock_send_undefined_notify(CJsonMockSendParamUndefinedNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamUndefinedNotify>(param);
			return mock_send("" + 2 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_server_utc_notify(CJsonMockSendParamServerUtcNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamServerUtcNotify>(param);
			// Worked example: code 23 with JSON "{}" produces the string "23;e30=#". The code is
			// two digits here and one digit above, so any parser must search for the ';' rather
			// than read a fixed-width field.
			return mock_send("" + 23 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Default receive handler: it ignores param and reports true. Being virtual, a subclass
		/// can override it to inspect the incoming data, and the override then decides the returned
		/// bool.
		/// </summary>
		public virtual bool mock_recv_dev_client_error(CJsonMockRecvParamDevClientError param)
		{
			// True is returned for every input, null included, because param is never dereferenced
			// in this body.
			return true;
		}

		/// <summary>
		/// There is no try/catch here, so any exception thrown while serializing or encoding
		/// reaches the caller instead of becoming a false result.
		/// </summary>
		public bool mock_send_dev_client_error_r(CJsonMockSendParamDevClientErrorR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamDevClientErrorR>(param);
			// Whatever mock_send returns is passed back unchanged. A false from mock_send
			// therefore reaches the caller directly, and this method adds no retry or logging of
			// its own.
			return mock_send("" + 32 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Like every mock_recv_ method in this file, the body only returns true. A subclass that
		/// does not override it accepts the message without reading it and without any side effect.
		/// </summary>
		public virtual bool mock_recv_get_version(CJsonMockRecvParamGetVersion param)
		{
			return true;
		}

		public bool mock_send_get_version_r(CJsonMockSendParamGetVersionR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetVersionR>(param);
			// Codes are literals and not contiguous: 52 here, 102 in the next sender. No two send
			// methods in this file share a code, so a new message needs an unused number chosen by
			// hand.
			return mock_send("" + 52 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// The incoming parameter object arrives already built. Any reading of its fields belongs
		/// in an override, since the base body leaves it untouched.
		/// </summary>
		public virtual bool mock_recv_request_temporary_credential(CJsonMockRecvParamRequestTemporaryCredential param)
		{
			return true;
		}

		public bool mock_send_request_temporary_credential_r(CJsonMockSendParamRequestTemporaryCredentialR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamRequestTemporaryCredentialR>(param);
			// Length example: a 20-byte JSON string becomes 4 × ceil(20/3) = 28 characters under
			// standard padded Base64. The frame for code 102 is then 3 + 1 + 28 + 1 = 33
			// characters.
			return mock_send("" + 102 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Returns true unconditionally. An override that returns false changes only the bool given
		/// to whoever invoked the handler; nothing in this file reacts to that value.
		/// </summary>
		public virtual bool mock_recv_request_token_credential(CJsonMockRecvParamRequestTokenCredential param)
		{
			return true;
		}

		public bool mock_send_request_token_credential_r(CJsonMockSendParamRequestTokenCredentialR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamRequestTokenCredentialR>(param);
			// Each frame is built fresh from param alone. No field of the class is read or written
			// here, so repeated calls do not influence one another within this method.
			return mock_send("" + 112 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_moba_transaction_create(CJsonMockRecvParamMobaTransactionCreate param)
		{
			return true;
		}

		public bool mock_send_moba_transaction_create_r(CJsonMockSendParamMobaTransactionCreateR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamMobaTransactionCreateR>(param);
			// Worked example: JSON {"a":1} is 7 bytes, and standard Base64 gives "eyJhIjoxfQ==".
			// The frame is "114;eyJhIjoxfQ==#". Padding '=' can sit directly before the '#', so
			// '=' must not be treated as a terminator.
			return mock_send("" + 114 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Default handler; param is ignored and the result is always true unless a subclass
		/// overrides it.
		/// </summary>
		public virtual bool mock_recv_send_logicoma_data(CJsonMockRecvParamSendLogicomaData param)
		{
			return true;
		}

		public bool mock_send_send_logicoma_data_r(CJsonMockSendParamSendLogicomaDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSendLogicomaDataR>(param);
			// Same framing with code 151. The JSON text depends only on what CJSONDataManager
			// produces for this parameter type; this method does not change or validate it.
			return mock_send("" + 151 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Base handler that accepts any incoming parameter. Login-specific handling, if any, must
		/// come from an override.
		/// </summary>
		public virtual bool mock_recv_login(CJsonMockRecvParamLogin param)
		{
			return true;
		}

		public bool mock_send_login_r(CJsonMockSendParamLoginR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamLoginR>(param);
			// Code 202 is placed before the ';'. Changing the literal changes only the frame's
			// prefix; the payload encoding stays the same.
			return mock_send("" + 202 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_user_status_notify(CJsonMockSendParamUserStatusNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamUserStatusNotify>(param);
			// A notify sender with no matching receive handler in this file. It frames param
			// exactly as the reply senders do, here with code 203.
			return mock_send("" + 203 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_session_notify(CJsonMockSendParamGetSessionNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetSessionNotify>(param);
			// Code 204 follows 203 directly, but other codes in the file leave gaps, so
			// neighboring numbers imply nothing about related messages.
			return mock_send("" + 204 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Returns true without touching param; overriding is the only way to act on this incoming
		/// message.
		/// </summary>
		public virtual bool mock_recv_load(CJsonMockRecvParamLoad param)
		{
			return true;
		}

		public bool mock_send_load_r(CJsonMockSendParamLoadR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamLoadR>(param);
			// Three-digit code 302 in the prefix; for JSON "{}" the frame is "302;e30=#".
			return mock_send("" + 302 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Default accept-all handler, identical in behavior to the other receive methods.
		/// </summary>
		public virtual bool mock_recv_get_mypage_scene_data(CJsonMockRecvParamGetMypageSceneData param)
		{
			return true;
		}

		public bool mock_send_get_mypage_scene_data_r(CJsonMockSendParamGetMypageSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetMypageSceneDataR>(param);
			// The scene-data replies use odd codes from 803 through 819 after this 801 one. Each
			// literal is independent, so editing one does not shift the others.
			return mock_send("" + 801 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_order_scene_data(CJsonMockRecvParamGetOrderSceneData param)
		{
			return true;
		}

		public bool mock_send_get_order_scene_data_r(CJsonMockSendParamGetOrderSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetOrderSceneDataR>(param);
			return mock_send("" + 803 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_schedule_scene_data(CJsonMockRecvParamGetScheduleSceneData param)
		{
			return true;
		}

		public bool mock_send_get_schedule_scene_data_r(CJsonMockSendParamGetScheduleSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetScheduleSceneDataR>(param);
			return mock_send("" + 805 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Base body returns true; param is not read, so a null argument causes no exception here.
		/// </summary>
		public virtual bool mock_recv_get_match_result_scene_data(CJsonMockRecvParamGetMatchResultSceneData param)
		{
			return true;
		}

		public bool mock_send_get_match_result_scene_data_r(CJsonMockSendParamGetMatchResultSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetMatchResultSceneDataR>(param);
			return mock_send("" + 807 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_draft_scene_data(CJsonMockRecvParamGetDraftSceneData param)
		{
			return true;
		}

		public bool mock_send_get_draft_scene_data_r(CJsonMockSendParamGetDraftSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetDraftSceneDataR>(param);
			return mock_send("" + 809 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_sugoroku_scene_data(CJsonMockRecvParamGetSugorokuSceneData param)
		{
			return true;
		}

		public bool mock_send_get_sugoroku_scene_data_r(CJsonMockSendParamGetSugorokuSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetSugorokuSceneDataR>(param);
			// Serializes and frames with code 811; an empty JSON object still produces a non-empty
			// payload ("e30="), so a frame always has at least one character between ';' and '#'.
			return mock_send("" + 811 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_combine_scene_data(CJsonMockRecvParamGetCombineSceneData param)
		{
			return true;
		}

		public bool mock_send_get_combine_scene_data_r(CJsonMockSendParamGetCombineSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetCombineSceneDataR>(param);
			return mock_send("" + 813 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Virtual default returning true; overrides may return false, and the base class never
		/// does.
		/// </summary>
		public virtual bool mock_recv_get_member_list_scene_data(CJsonMockRecvParamGetMemberListSceneData param)
		{
			return true;
		}

		public bool mock_send_get_member_list_scene_data_r(CJsonMockSendParamGetMemberListSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetMemberListSceneDataR>(param);
			return mock_send("" + 815 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_cs_match_result_scene_data(CJsonMockRecvParamGetCsMatchResultSceneData param)
		{
			return true;
		}

		public bool mock_send_get_cs_match_result_scene_data_r(CJsonMockSendParamGetCsMatchResultSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetCsMatchResultSceneDataR>(param);
			return mock_send("" + 817 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_js_match_result_scene_data(CJsonMockRecvParamGetJsMatchResultSceneData param)
		{
			return true;
		}

		public bool mock_send_get_js_match_result_scene_data_r(CJsonMockSendParamGetJsMatchResultSceneDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetJsMatchResultSceneDataR>(param);
			// Code 819 completes this group of scene replies; the framing is unchanged from the
			// first sender.
			return mock_send("" + 819 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_user_initialize(CJsonMockRecvParamUserInitialize param)
		{
			return true;
		}

		public bool mock_send_user_initialize_r(CJsonMockSendParamUserInitializeR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamUserInitializeR>(param);
			// Four-digit code 1002. Code widths in this file range from one digit (1) to five
			// digits (13011), which is why the ';' separator, not a fixed width, marks the end of
			// the code.
			return mock_send("" + 1002 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_server_info_notify(CJsonMockSendParamGetServerInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetServerInfoNotify>(param);
			// Notify sender with code 1010. The reply sender mock_send_get_server_info_r below
			// uses 1012, and the two share no code or state.
			return mock_send("" + 1010 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_server_info(CJsonMockRecvParamGetServerInfo param)
		{
			return true;
		}

		public bool mock_send_get_server_info_r(CJsonMockSendParamGetServerInfoR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetServerInfoR>(param);
			// Code 1012; as elsewhere, the frame is "1012;" plus the payload plus "#".
			return mock_send("" + 1012 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_next_schedule_info_notify(CJsonMockSendParamGetNextScheduleInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetNextScheduleInfoNotify>(param);
			return mock_send("" + 1050 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_next_schedule_info(CJsonMockRecvParamGetNextScheduleInfo param)
		{
			return true;
		}

		public bool mock_send_get_next_schedule_info_r(CJsonMockSendParamGetNextScheduleInfoR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetNextScheduleInfoR>(param);
			return mock_send("" + 1052 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_server_schedule_notify(CJsonMockSendParamGetServerScheduleNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetServerScheduleNotify>(param);
			// Code 1110. A value this large still fits easily in int, and concatenation writes it
			// as plain decimal digits without separators.
			return mock_send("" + 1110 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_server_schedule(CJsonMockRecvParamGetServerSchedule param)
		{
			return true;
		}

		public bool mock_send_get_server_schedule_r(CJsonMockSendParamGetServerScheduleR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetServerScheduleR>(param);
			return mock_send("" + 1112 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_server_status_notify(CJsonMockSendParamGetServerStatusNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetServerStatusNotify>(param);
			return mock_send("" + 1113 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_server_status(CJsonMockRecvParamGetServerStatus param)
		{
			return true;
		}

		public bool mock_send_get_server_status_r(CJsonMockSendParamGetServerStatusR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetServerStatusR>(param);
			// Reply with code 1115, two above its notify counterpart at 1113.
			return mock_send("" + 1115 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_exist_next_season(CJsonMockRecvParamGetExistNextSeason param)
		{
			return true;
		}

		public bool mock_send_get_exist_next_season_r(CJsonMockSendParamGetExistNextSeasonR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetExistNextSeasonR>(param);
			return mock_send("" + 1122 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_moba_transaction_notify(CJsonMockSendParamMobaTransactionNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamMobaTransactionNotify>(param);
			// Another notify sender; code 1131 does not collide with any reply code in the file.
			return mock_send("" + 1131 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_submit_cl_error_log(CJsonMockRecvParamSubmitClErrorLog param)
		{
			return true;
		}

		public bool mock_send_submit_cl_error_log_r(CJsonMockSendParamSubmitClErrorLogR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamSubmitClErrorLogR>(param);
			return mock_send("" + 1141 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_team_info_notify(CJsonMockSendParamGetTeamInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetTeamInfoNotify>(param);
			// Five-digit code: with JSON "{}" the frame is "13011;e30=#". The team-info notifies
			// below use 13002, 13033 and 13003, so declaration order does not follow code order.
			return mock_send("" + 13011 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_new_get_team_info_notify(CJsonMockSendParamNewGetTeamInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamNewGetTeamInfoNotify>(param);
			return mock_send("" + 13002 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_prev_get_team_info_notify(CJsonMockSendParamPrevGetTeamInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamPrevGetTeamInfoNotify>(param);
			return mock_send("" + 13033 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_new_get_team_result_info_notify(CJsonMockSendParamNewGetTeamResultInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamNewGetTeamResultInfoNotify>(param);
			return mock_send("" + 13003 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_new_get_interleague_team_result_info_notify(CJsonMockSendParamNewGetInterleagueTeamResultInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamNewGetInterleagueTeamResultInfoNotify>(param);
			return mock_send("" + 13004 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_new_get_world_info_notify(CJsonMockSendParamNewGetWorldInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamNewGetWorldInfoNotify>(param);
			return mock_send("" + 13005 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_player_info_notify(CJsonMockSendParamGetPlayerInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetPlayerInfoNotify>(param);
			// Code 13006. Only the parameter type and this literal differ from the neighboring
			// notify senders.
			return mock_send("" + 13006 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_player_season_info_notify(CJsonMockSendParamGetPlayerSeasonInfoNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetPlayerSeasonInfoNotify>(param);
			return mock_send("" + 13007 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_player_tutorial_id_notify(CJsonMockSendParamGetPlayerTutorialIdNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetPlayerTutorialIdNotify>(param);
			return mock_send("" + 13008 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_new_get_player_info(CJsonMockRecvParamNewGetPlayerInfo param)
		{
			return true;
		}

		public bool mock_send_new_get_player_info_r(CJsonMockSendParamNewGetPlayerInfoR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamNewGetPlayerInfoR>(param);
			// Reply code 14002 sits in a different numeric range from the notify codes around it.
			// The range is decided only by this literal.
			return mock_send("" + 14002 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_team_power_notify(CJsonMockSendParamGetTeamPowerNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetTeamPowerNotify>(param);
			return mock_send("" + 13010 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_team_power(CJsonMockRecvParamGetTeamPower param)
		{
			return true;
		}

		public bool mock_send_get_team_power_r(CJsonMockSendParamGetTeamPowerR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetTeamPowerR>(param);
			// Code 14011. The result is mock_send's return value with no transformation.
			return mock_send("" + 14011 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_update_player_data(CJsonMockRecvParamUpdatePlayerData param)
		{
			return true;
		}

		public bool mock_send_update_player_data_r(CJsonMockSendParamUpdatePlayerDataR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamUpdatePlayerDataR>(param);
			// This reply uses code 13013, a number in the same range as the notify senders. As
			// with every sender here, the literal alone decides what the receiver sees.
			return mock_send("" + 13013 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_season_record_notify(CJsonMockSendParamGetSeasonRecordNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetSeasonRecordNotify>(param);
			return mock_send("" + 13009 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_season_record(CJsonMockRecvParamGetSeasonRecord param)
		{
			return true;
		}

		public bool mock_send_get_season_record_r(CJsonMockSendParamGetSeasonRecordR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetSeasonRecordR>(param);
			return mock_send("" + 14013 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_new_get_match_schedule_notify(CJsonMockSendParamNewGetMatchScheduleNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamNewGetMatchScheduleNotify>(param);
			// Code 13101. The schedule, delimiter and opponent notifies that follow use 13102
			// through 13110 in the same framing.
			return mock_send("" + 13101 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_new_get_match_draft_point_notify(CJsonMockSendParamNewGetMatchDraftPointNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamNewGetMatchDraftPointNotify>(param);
			return mock_send("" + 13102 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_new_get_match_schedule(CJsonMockRecvParamNewGetMatchSchedule param)
		{
			return true;
		}

		public bool mock_send_new_get_match_schedule_r(CJsonMockSendParamNewGetMatchScheduleR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamNewGetMatchScheduleR>(param);
			return mock_send("" + 14102 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_season_delimiter_notify(CJsonMockSendParamGetSeasonDelimiterNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetSeasonDelimiterNotify>(param);
			return mock_send("" + 13103 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_season_delimiter(CJsonMockRecvParamGetSeasonDelimiter param)
		{
			return true;
		}

		public bool mock_send_get_season_delimiter_r(CJsonMockSendParamGetSeasonDelimiterR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetSeasonDelimiterR>(param);
			// Reply code 14104, paired by number with the 13103 notify above only through the
			// chosen literals.
			return mock_send("" + 14104 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_round_delimiter_notify(CJsonMockSendParamGetRoundDelimiterNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetRoundDelimiterNotify>(param);
			return mock_send("" + 13105 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_round_delimiter(CJsonMockRecvParamGetRoundDelimiter param)
		{
			return true;
		}

		public bool mock_send_get_round_delimiter_r(CJsonMockSendParamGetRoundDelimiterR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetRoundDelimiterR>(param);
			return mock_send("" + 14106 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_opponent_result_notify(CJsonMockSendParamGetOpponentResultNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetOpponentResultNotify>(param);
			return mock_send("" + 13107 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_opponent_result(CJsonMockRecvParamGetOpponentResult param)
		{
			return true;
		}

		public bool mock_send_get_opponent_result_r(CJsonMockSendParamGetOpponentResultR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetOpponentResultR>(param);
			// Code 14108. An exception from serialization or encoding propagates here just as in
			// every other sender.
			return mock_send("" + 14108 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public bool mock_send_get_monthly_evaluation_notify(CJsonMockSendParamGetMonthlyEvaluationNotify param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetMonthlyEvaluationNotify>(param);
			return mock_send("" + 13110 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_get_monthly_evaluation(CJsonMockRecvParamGetMonthlyEvaluation param)
		{
			return true;
		}

		public bool mock_send_get_monthly_evaluation_r(CJsonMockSendParamGetMonthlyEvaluationR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamGetMonthlyEvaluationR>(param);
			return mock_send("" + 14111 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_confirm_monthly_evaluation(CJsonMockRecvParamConfirmMonthlyEvaluation param)
		{
			return true;
		}

		public bool mock_send_confirm_monthly_evaluation_r(CJsonMockSendParamConfirmMonthlyEvaluationR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamConfirmMonthlyEvaluationR>(param);
			// Reply code 14113. The following reply uses 14115, and no sender in the file uses
			// 14112 or 14114.
			return mock_send("" + 14113 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		public virtual bool mock_recv_reserve_monthly_evaluation(CJsonMockRecvParamReserveMonthlyEvaluation param)
		{
			return true;
		}

		public bool mock_send_reserve_monthly_evaluation_r(CJsonMockSendParamReserveMonthlyEvaluationR param)
		{
			string param_str = SydeRel.CJSONDataManager.toJSONData<CJsonMockSendParamReserveMonthlyEvaluationR>(param);
			return mock_send("" + 14115 + ";" + SydeRel.Base64Encoder.Encode(param_str) + "#");
		}

		/// <summary>
		/// Last default handler in the file. Like every other mock_recv_ method, it returns true
		/// and does not read param.
		/// </summary>
		public virtual bool mock_recv_end_tutorial(CJsonMockRecvParamEndTutorial param)
		{
			return true;
		}


        #endregion
    }
}
