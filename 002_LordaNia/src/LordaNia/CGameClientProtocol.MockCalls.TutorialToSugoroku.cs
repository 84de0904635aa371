/*
 * Builds mock server messages for the tutorial, standings, burst event, draft, member and sugoroku
 * traffic of CGameClientProtocol. Each mock_send_* method serializes its parameter object to JSON
 * with SydeRel.CJSONDataManager and Base64-encodes that text. It then wraps the result as
 * "<message id>;<encoded>#", passes the string to mock_send and returns whatever mock_send
 * returns. Each mock_recv_* method is a virtual hook that ignores its parameter and returns true,
 * so a subclass can override it to inspect a request. Most *_r senders sit right after a
 * mock_recv_* hook with the same base name, while the *_notify senders carry their own ids.
 */
using LitJson;
using SydeRel;

namespace LordaNia
{
	public partial class CGameClientProtocol : Network.BaseWWWProtocol
	{
		/// <summary>
		/// Unlike most *_r senders here, this one has no mock_recv_* hook with the same base name
		/// in this file. It is still framed the same way, under id 14117.
		/// </summary>
		public bool mock_send_end_tutorial_r(CGameClientProtocol.CJsonMockSendParamEndTutorialR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamEndTutorialR>(param);
			// C# evaluates the + chain left to right, so the int 14117 turns into text as soon as
			// it is joined to ";". The frame is "14117;", then the Base64 text, then a closing
			// "#". Keep a string as the first operand in every such join: if two ints were added
			// before any string, they would be summed instead of concatenated.
			return mock_send(14117 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This virtual hook handles the get_standings_data request. The base version never reads
		/// param, so only an override can react to the request's fields.
		/// </summary>
		public virtual bool mock_recv_get_standings_data(CGameClientProtocol.CJsonMockRecvParamGetStandingsData param)
		{
			// The base hook reports true whatever param holds, including null, because nothing
			// here dereferences it.
			return true;
		}

		/// <summary>
		/// This is the reply half of get_standings_data. Its id, 14119, is two above the
		/// end_tutorial reply's 14117.
		/// </summary>
		public bool mock_send_get_standings_data_r(CGameClientProtocol.CJsonMockSendParamGetStandingsDataR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetStandingsDataR>(param);
			// The JSON body is built from whatever fields CJsonMockSendParamGetStandingsDataR
			// exposes to the serializer. Adding or renaming a field there changes this payload
			// without any edit here.
			return mock_send(14119 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This is the hook for update_tutorial_id. Overriding it is the only way to see the
		/// request, since the base body just returns true.
		/// </summary>
		public virtual bool mock_recv_update_tutorial_id(CGameClientProtocol.CJsonMockRecvParamUpdateTutorialId param)
		{
			return true;
		}

		public bool mock_send_update_tutorial_id_r(CGameClientProtocol.CJsonMockSendParamUpdateTutorialIdR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamUpdateTutorialIdR>(param);
			// The reply is framed under 14121. In this tutorial group the reply ids run 14117,
			// 14119, 14121 and step by two.
			return mock_send(14121 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// Notifications in the 13xxx range, such as 13111 here and 13112 below, use exactly the
		/// same framing as the 14xxx replies. Only the leading id distinguishes one message kind
		/// from another in the string.
		/// </summary>
		public bool mock_send_get_cs_js_result_data_notify(CGameClientProtocol.CJsonMockSendParamGetCsJsResultDataNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetCsJsResultDataNotify>(param);
			// The encoded JSON sits between the first ";" and the trailing "#". If the id or
			// separator changes here, every consumer splitting on those characters must change
			// too.
			return mock_send(13111 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public bool mock_send_get_cs_match_result_notify(CGameClientProtocol.CJsonMockSendParamGetCsMatchResultNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetCsMatchResultNotify>(param);
			return mock_send(13112 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This sends the burst event notify under 13200. The update_burst_event_new_flag reply
		/// below uses 13205, so ids in this file do not follow method order.
		/// </summary>
		public bool mock_send_get_burst_event_notify(CGameClientProtocol.CJsonMockSendParamGetBurstEventNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetBurstEventNotify>(param);
			return mock_send(13200 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles update_burst_event_new_flag. Like the others, it ignores param and
		/// returns true unless overridden.
		/// </summary>
		public virtual bool mock_recv_update_burst_event_new_flag(CGameClientProtocol.CJsonMockRecvParamUpdateBurstEventNewFlag param)
		{
			return true;
		}

		public bool mock_send_update_burst_event_new_flag_r(CGameClientProtocol.CJsonMockSendParamUpdateBurstEventNewFlagR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamUpdateBurstEventNewFlagR>(param);
			// The reply uses 13205, a 13xxx id, even though most other *_r replies in this file
			// use 14xxx or 15xxx ids.
			return mock_send(13205 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The draft status and draft chara notifies take 13201 and 13202. These fall between the
		/// burst event ids 13200 and 13205, so a new id in this range must be checked against all
		/// of them.
		/// </summary>
		public bool mock_send_new_get_draft_status_notify(CGameClientProtocol.CJsonMockSendParamNewGetDraftStatusNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewGetDraftStatusNotify>(param);
			return mock_send(13201 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This notify shares the draft prefix with the one above but serializes a different
		/// parameter class, CJsonMockSendParamNewGetDraftCharaNotify.
		/// </summary>
		public bool mock_send_new_get_draft_chara_notify(CGameClientProtocol.CJsonMockSendParamNewGetDraftCharaNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewGetDraftCharaNotify>(param);
			return mock_send(13202 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This is the hook for new_get_draft_start_data. Its reply, 14202, follows directly below.
		/// </summary>
		public virtual bool mock_recv_new_get_draft_start_data(CGameClientProtocol.CJsonMockRecvParamNewGetDraftStartData param)
		{
			return true;
		}

		public bool mock_send_new_get_draft_start_data_r(CGameClientProtocol.CJsonMockSendParamNewGetDraftStartDataR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewGetDraftStartDataR>(param);
			// The draft replies start at 14202 and rise through 14212, 14222, 14232 and 14242 in
			// the methods below.
			return mock_send(14202 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The bet draft point notify uses 13203, while the reply for the similarly named request
		/// uses 14212. The two differ in both id and parameter class, so they are not
		/// interchangeable.
		/// </summary>
		public bool mock_send_new_get_bet_draft_point_notify(CGameClientProtocol.CJsonMockSendParamNewGetBetDraftPointNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewGetBetDraftPointNotify>(param);
			return mock_send(13203 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles new_get_bet_draft_point. It returns true without reading param.
		/// </summary>
		public virtual bool mock_recv_new_get_bet_draft_point(CGameClientProtocol.CJsonMockRecvParamNewGetBetDraftPoint param)
		{
			return true;
		}

		public bool mock_send_new_get_bet_draft_point_r(CGameClientProtocol.CJsonMockSendParamNewGetBetDraftPointR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewGetBetDraftPointR>(param);
			// The reply is framed as "14212;" plus the Base64 JSON plus "#".
			return mock_send(14212 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles new_add_bet_draft_point. Its reply follows under 14222.
		/// </summary>
		public virtual bool mock_recv_new_add_bet_draft_point(CGameClientProtocol.CJsonMockRecvParamNewAddBetDraftPoint param)
		{
			return true;
		}

		public bool mock_send_new_add_bet_draft_point_r(CGameClientProtocol.CJsonMockSendParamNewAddBetDraftPointR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewAddBetDraftPointR>(param);
			// The reply id 14222 is ten above the bet draft point reply 14212.
			return mock_send(14222 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This round bet notify is a 14xxx id, 14230, unlike the earlier 132xx draft notifies.
		/// </summary>
		public bool mock_send_get_round_bet_draft_point_notify(CGameClientProtocol.CJsonMockSendParamGetRoundBetDraftPointNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetRoundBetDraftPointNotify>(param);
			return mock_send(14230 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles new_get_round_bet_draft_point. Its reply is 14232, two above the
		/// notify's 14230.
		/// </summary>
		public virtual bool mock_recv_new_get_round_bet_draft_point(CGameClientProtocol.CJsonMockRecvParamNewGetRoundBetDraftPoint param)
		{
			return true;
		}

		public bool mock_send_new_get_round_bet_draft_point_r(CGameClientProtocol.CJsonMockSendParamNewGetRoundBetDraftPointR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewGetRoundBetDraftPointR>(param);
			// The reply is framed as "14232;" plus the Base64 JSON plus "#".
			return mock_send(14232 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The draft chara lottery notify uses 13221, back in the 13xxx range, between the draft
		/// reply ids.
		/// </summary>
		public bool mock_send_draft_chara_lottery_data_notify(CGameClientProtocol.CJsonMockSendParamDraftCharaLotteryDataNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamDraftCharaLotteryDataNotify>(param);
			return mock_send(13221 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles new_get_draft_result. Its reply follows under 14242.
		/// </summary>
		public virtual bool mock_recv_new_get_draft_result(CGameClientProtocol.CJsonMockRecvParamNewGetDraftResult param)
		{
			return true;
		}

		public bool mock_send_new_get_draft_result_r(CGameClientProtocol.CJsonMockSendParamNewGetDraftResultR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewGetDraftResultR>(param);
			// The reply is framed under 14242. The separate new_get_draft_result notify below uses
			// 14279, with another parameter class.
			return mock_send(14242 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles get_prev_draft_result. Its reply follows under 14272.
		/// </summary>
		public virtual bool mock_recv_get_prev_draft_result(CGameClientProtocol.CJsonMockRecvParamGetPrevDraftResult param)
		{
			return true;
		}

		public bool mock_send_get_prev_draft_result_r(CGameClientProtocol.CJsonMockSendParamGetPrevDraftResultR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetPrevDraftResultR>(param);
			// The reply id 14272 is followed by the is_exist notify at 14273.
			return mock_send(14272 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This is a notify with no hook of the same base name in this file, framed under 14273.
		/// </summary>
		public bool mock_send_is_exist_prev_draft_result_notify(CGameClientProtocol.CJsonMockSendParamIsExistPrevDraftResultNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamIsExistPrevDraftResultNotify>(param);
			return mock_send(14273 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This notify shares its base name with the new_get_draft_result hook but is a separate
		/// message with id 14279. It does not answer that hook; the hook's reply is 14242.
		/// </summary>
		public bool mock_send_new_get_draft_result_notify(CGameClientProtocol.CJsonMockSendParamNewGetDraftResultNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewGetDraftResultNotify>(param);
			return mock_send(14279 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The unlock list notify uses 14280. Ids 14281 to 14287 follow for the draft update and
		/// discover messages further down.
		/// </summary>
		public bool mock_send_draft_chara_unlock_list_notify(CGameClientProtocol.CJsonMockSendParamDraftCharaUnlockListNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamDraftCharaUnlockListNotify>(param);
			return mock_send(14280 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles add_draft_list. Its reply, 14292, sits above the notify ids that
		/// appear after it.
		/// </summary>
		public virtual bool mock_recv_add_draft_list(CGameClientProtocol.CJsonMockRecvParamAddDraftList param)
		{
			return true;
		}

		public bool mock_send_add_draft_list_r(CGameClientProtocol.CJsonMockSendParamAddDraftListR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamAddDraftListR>(param);
			// Because 14292 precedes 14281 in this file, look for duplicate ids by searching the
			// number, not by relying on method order.
			return mock_send(14292 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The draft update notify uses 14281. It is separate from the draft update list reply,
		/// 14294, two methods down.
		/// </summary>
		public bool mock_send_get_draft_update_notify(CGameClientProtocol.CJsonMockSendParamGetDraftUpdateNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetDraftUpdateNotify>(param);
			return mock_send(14281 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles get_draft_update_list. It ignores param and returns true.
		/// </summary>
		public virtual bool mock_recv_get_draft_update_list(CGameClientProtocol.CJsonMockRecvParamGetDraftUpdateList param)
		{
			return true;
		}

		public bool mock_send_get_draft_update_list_r(CGameClientProtocol.CJsonMockSendParamGetDraftUpdateListR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetDraftUpdateListR>(param);
			// The reply is framed as "14294;" plus the Base64 JSON plus "#".
			return mock_send(14294 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles set_draft_update_seen_list. Its reply follows under 14296.
		/// </summary>
		public virtual bool mock_recv_set_draft_update_seen_list(CGameClientProtocol.CJsonMockRecvParamSetDraftUpdateSeenList param)
		{
			return true;
		}

		public bool mock_send_set_draft_update_seen_list_r(CGameClientProtocol.CJsonMockSendParamSetDraftUpdateSeenListR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamSetDraftUpdateSeenListR>(param);
			// The draft seen list replies step by two: 14294, 14296, 14298.
			return mock_send(14296 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles set_draft_seen_list. The base body gives no sign of what was marked
		/// seen; an override must read param for that.
		/// </summary>
		public virtual bool mock_recv_set_draft_seen_list(CGameClientProtocol.CJsonMockRecvParamSetDraftSeenList param)
		{
			return true;
		}

		public bool mock_send_set_draft_seen_list_r(CGameClientProtocol.CJsonMockSendParamSetDraftSeenListR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamSetDraftSeenListR>(param);
			// The reply is framed under 14298, the highest draft id in this file.
			return mock_send(14298 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This notify is framed under 14282. The hook and reply of the same base name follow, with
		/// the reply at 14284.
		/// </summary>
		public bool mock_send_get_draft_own_discover_list_notify(CGameClientProtocol.CJsonMockSendParamGetDraftOwnDiscoverListNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetDraftOwnDiscoverListNotify>(param);
			return mock_send(14282 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This is the request hook that pairs with the 14284 reply below. The 14282 notify above
		/// is an independent sender.
		/// </summary>
		public virtual bool mock_recv_get_draft_own_discover_list(CGameClientProtocol.CJsonMockRecvParamGetDraftOwnDiscoverList param)
		{
			return true;
		}

		public bool mock_send_get_draft_own_discover_list_r(CGameClientProtocol.CJsonMockSendParamGetDraftOwnDiscoverListR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetDraftOwnDiscoverListR>(param);
			// The reply is framed as "14284;" plus the Base64 JSON plus "#".
			return mock_send(14284 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The is_exist_draft_update notify uses 14285. The reply for the matching hook uses 14287.
		/// </summary>
		public bool mock_send_is_exist_draft_update_notify(CGameClientProtocol.CJsonMockSendParamIsExistDraftUpdateNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamIsExistDraftUpdateNotify>(param);
			return mock_send(14285 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles is_exist_draft_update. It returns true without inspecting param.
		/// </summary>
		public virtual bool mock_recv_is_exist_draft_update(CGameClientProtocol.CJsonMockRecvParamIsExistDraftUpdate param)
		{
			return true;
		}

		public bool mock_send_is_exist_draft_update_r(CGameClientProtocol.CJsonMockSendParamIsExistDraftUpdateR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamIsExistDraftUpdateR>(param);
			// The reply is framed under 14287, the last of the 1428x draft ids.
			return mock_send(14287 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The member data notifies run consecutively from 13411 to 13417 across the next seven
		/// methods.
		/// </summary>
		public bool mock_send_new_all_member_data_notify(CGameClientProtocol.CJsonMockSendParamNewAllMemberDataNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewAllMemberDataNotify>(param);
			return mock_send(13411 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This single member notify uses 13412. The list variant below uses 13413, with its own
		/// parameter class.
		/// </summary>
		public bool mock_send_new_member_data_notify(CGameClientProtocol.CJsonMockSendParamNewMemberDataNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewMemberDataNotify>(param);
			return mock_send(13412 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public bool mock_send_new_member_data_list_notify(CGameClientProtocol.CJsonMockSendParamNewMemberDataListNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewMemberDataListNotify>(param);
			return mock_send(13413 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The order info notify uses 13414. The set_order_info reply further down uses 14444.
		/// </summary>
		public bool mock_send_order_info_notify(CGameClientProtocol.CJsonMockSendParamOrderInfoNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamOrderInfoNotify>(param);
			return mock_send(13414 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The member record notify uses 13415. It is distinct from the one member record notify at
		/// 13417.
		/// </summary>
		public bool mock_send_member_record_notify(CGameClientProtocol.CJsonMockSendParamMemberRecordNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamMemberRecordNotify>(param);
			return mock_send(13415 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public bool mock_send_member_reward_notify(CGameClientProtocol.CJsonMockSendParamMemberRewardNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamMemberRewardNotify>(param);
			return mock_send(13416 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This closes the consecutive 13411 to 13417 run. A new member notify would have to avoid
		/// every id in that run.
		/// </summary>
		public bool mock_send_one_member_record_notify(CGameClientProtocol.CJsonMockSendParamOneMemberRecordNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamOneMemberRecordNotify>(param);
			return mock_send(13417 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles new_get_all_member_data. Its reply follows under 14412.
		/// </summary>
		public virtual bool mock_recv_new_get_all_member_data(CGameClientProtocol.CJsonMockRecvParamNewGetAllMemberData param)
		{
			return true;
		}

		public bool mock_send_new_get_all_member_data_r(CGameClientProtocol.CJsonMockSendParamNewGetAllMemberDataR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewGetAllMemberDataR>(param);
			// The reply id 14412 is followed immediately by the delete member notify at 14413.
			return mock_send(14412 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This notify has no request hook here and is framed under 14413.
		/// </summary>
		public bool mock_send_delete_member_notify(CGameClientProtocol.CJsonMockSendParamDeleteMemberNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamDeleteMemberNotify>(param);
			return mock_send(14413 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles new_set_order_member_data. Its reply follows under 14422.
		/// </summary>
		public virtual bool mock_recv_new_set_order_member_data(CGameClientProtocol.CJsonMockRecvParamNewSetOrderMemberData param)
		{
			return true;
		}

		public bool mock_send_new_set_order_member_data_r(CGameClientProtocol.CJsonMockSendParamNewSetOrderMemberDataR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewSetOrderMemberDataR>(param);
			// The reply is framed as "14422;" plus the Base64 JSON plus "#".
			return mock_send(14422 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles sell_member. The sell reply, 14432, and the sell result notify, 14433,
		/// follow in that order.
		/// </summary>
		public virtual bool mock_recv_sell_member(CGameClientProtocol.CJsonMockRecvParamSellMember param)
		{
			return true;
		}

		public bool mock_send_sell_member_r(CGameClientProtocol.CJsonMockSendParamSellMemberR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamSellMemberR>(param);
			// The direct reply to sell_member is framed under 14432.
			return mock_send(14432 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This is a separate notify for the sell result, one id above the reply, with its own
		/// parameter class.
		/// </summary>
		public bool mock_send_sell_member_result_notify(CGameClientProtocol.CJsonMockSendParamSellMemberResultNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamSellMemberResultNotify>(param);
			return mock_send(14433 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles set_favorite_member. Its reply follows under 14442.
		/// </summary>
		public virtual bool mock_recv_set_favorite_member(CGameClientProtocol.CJsonMockRecvParamSetFavoriteMember param)
		{
			return true;
		}

		public bool mock_send_set_favorite_member_r(CGameClientProtocol.CJsonMockSendParamSetFavoriteMemberR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamSetFavoriteMemberR>(param);
			return mock_send(14442 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles set_order_info. Its reply follows under 14444.
		/// </summary>
		public virtual bool mock_recv_set_order_info(CGameClientProtocol.CJsonMockRecvParamSetOrderInfo param)
		{
			return true;
		}

		public bool mock_send_set_order_info_r(CGameClientProtocol.CJsonMockSendParamSetOrderInfoR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamSetOrderInfoR>(param);
			return mock_send(14444 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles get_member_record. Its reply follows under 14446.
		/// </summary>
		public virtual bool mock_recv_get_member_record(CGameClientProtocol.CJsonMockRecvParamGetMemberRecord param)
		{
			return true;
		}

		public bool mock_send_get_member_record_r(CGameClientProtocol.CJsonMockSendParamGetMemberRecordR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetMemberRecordR>(param);
			// The member record replies step by two: 14442, 14444, 14446, 14448.
			return mock_send(14446 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public virtual bool mock_recv_get_one_member_record(CGameClientProtocol.CJsonMockRecvParamGetOneMemberRecord param)
		{
			return true;
		}

		/// <summary>
		/// This reply for a single member's record is framed under 14448.
		/// </summary>
		public bool mock_send_get_one_member_record_r(CGameClientProtocol.CJsonMockSendParamGetOneMemberRecordR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetOneMemberRecordR>(param);
			return mock_send(14448 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The four group pitcher and batter notifies take 14434 to 14437. These lie between the
		/// sell result id 14433 and the season delimiter id 14438.
		/// </summary>
		public bool mock_send_get_group_all_pitcher_member_data_notify(CGameClientProtocol.CJsonMockSendParamGetGroupAllPitcherMemberDataNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetGroupAllPitcherMemberDataNotify>(param);
			return mock_send(14434 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public bool mock_send_get_group_all_batter_member_data_notify(CGameClientProtocol.CJsonMockSendParamGetGroupAllBatterMemberDataNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetGroupAllBatterMemberDataNotify>(param);
			return mock_send(14435 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public bool mock_send_get_group_my_pitcher_member_data_notify(CGameClientProtocol.CJsonMockSendParamGetGroupMyPitcherMemberDataNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetGroupMyPitcherMemberDataNotify>(param);
			return mock_send(14436 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public bool mock_send_get_group_my_batter_member_data_notify(CGameClientProtocol.CJsonMockSendParamGetGroupMyBatterMemberDataNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetGroupMyBatterMemberDataNotify>(param);
			return mock_send(14437 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public bool mock_send_get_group_all_member_season_delimiter_type_notify(CGameClientProtocol.CJsonMockSendParamGetGroupAllMemberSeasonDelimiterTypeNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetGroupAllMemberSeasonDelimiterTypeNotify>(param);
			// The season delimiter type notify uses 14438, which ends the consecutive 14434 to
			// 14438 run.
			return mock_send(14438 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles get_group_all_member_data. Its reply follows under 14450.
		/// </summary>
		public virtual bool mock_recv_get_group_all_member_data(CGameClientProtocol.CJsonMockRecvParamGetGroupAllMemberData param)
		{
			return true;
		}

		public bool mock_send_get_group_all_member_data_r(CGameClientProtocol.CJsonMockSendParamGetGroupAllMemberDataR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetGroupAllMemberDataR>(param);
			// The group member data replies step by two: 14450, 14452, 14454.
			return mock_send(14450 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The batter and pitcher sort type requests each have their own hook and reply. They do
		/// not share the plain group_all_member_data reply.
		/// </summary>
		public virtual bool mock_recv_get_group_all_member_data_by_batter_record_sort_type(CGameClientProtocol.CJsonMockRecvParamGetGroupAllMemberDataByBatterRecordSortType param)
		{
			return true;
		}

		public bool mock_send_get_group_all_member_data_by_batter_record_sort_type_r(CGameClientProtocol.CJsonMockSendParamGetGroupAllMemberDataByBatterRecordSortTypeR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetGroupAllMemberDataByBatterRecordSortTypeR>(param);
			// The reply for the batter sort type request is framed under 14452.
			return mock_send(14452 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public virtual bool mock_recv_get_group_all_member_data_by_pitcher_record_sort_type(CGameClientProtocol.CJsonMockRecvParamGetGroupAllMemberDataByPitcherRecordSortType param)
		{
			return true;
		}

		public bool mock_send_get_group_all_member_data_by_pitcher_record_sort_type_r(CGameClientProtocol.CJsonMockSendParamGetGroupAllMemberDataByPitcherRecordSortTypeR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamGetGroupAllMemberDataByPitcherRecordSortTypeR>(param);
			// The reply for the pitcher sort type request is framed under 14454.
			return mock_send(14454 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles combine_member. Its reply follows under 14501.
		/// </summary>
		public virtual bool mock_recv_combine_member(CGameClientProtocol.CJsonMockRecvParamCombineMember param)
		{
			return true;
		}

		public bool mock_send_combine_member_r(CGameClientProtocol.CJsonMockSendParamCombineMemberR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamCombineMemberR>(param);
			// The combine and evolve replies use 14501 and 14503, outside the 144xx member ids
			// above.
			return mock_send(14501 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public virtual bool mock_recv_evolve_member(CGameClientProtocol.CJsonMockRecvParamEvolveMember param)
		{
			return true;
		}

		public bool mock_send_evolve_member_r(CGameClientProtocol.CJsonMockSendParamEvolveMemberR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamEvolveMemberR>(param);
			// The reply is framed as "14503;" plus the Base64 JSON plus "#".
			return mock_send(14503 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This notify uses 13450. The method name's spelling matches its parameter class,
		/// CJsonMockSendParamBaseMemberReultNotify, and both spellings must stay in step for the
		/// code to compile.
		/// </summary>
		public bool mock_send_base_member_reult_notify(CGameClientProtocol.CJsonMockSendParamBaseMemberReultNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamBaseMemberReultNotify>(param);
			return mock_send(13450 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles delete_member_skill. Its reply follows under 14601.
		/// </summary>
		public virtual bool mock_recv_delete_member_skill(CGameClientProtocol.CJsonMockRecvParamDeleteMemberSkill param)
		{
			return true;
		}

		public bool mock_send_delete_member_skill_r(CGameClientProtocol.CJsonMockSendParamDeleteMemberSkillR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamDeleteMemberSkillR>(param);
			// The reply is framed under 14601, the only 146xx id in this file.
			return mock_send(14601 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The sugoroku messages use 15xxx ids. Start, end and move-log replies use 15001, 15005
		/// and 15009.
		/// </summary>
		public virtual bool mock_recv_new_start_sugoroku(CGameClientProtocol.CJsonMockRecvParamNewStartSugoroku param)
		{
			return true;
		}

		public bool mock_send_new_start_sugoroku_r(CGameClientProtocol.CJsonMockSendParamNewStartSugorokuR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewStartSugorokuR>(param);
			// The reply is framed as "15001;" plus the Base64 JSON plus "#".
			return mock_send(15001 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles new_end_sugoroku. It ignores param and returns true unless overridden.
		/// </summary>
		public virtual bool mock_recv_new_end_sugoroku(CGameClientProtocol.CJsonMockRecvParamNewEndSugoroku param)
		{
			return true;
		}

		public bool mock_send_new_end_sugoroku_r(CGameClientProtocol.CJsonMockSendParamNewEndSugorokuR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamNewEndSugorokuR>(param);
			// The reply is framed under 15005, four above the start reply.
			return mock_send(15005 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// This hook handles sugoroku_log_move. Its reply follows under 15009.
		/// </summary>
		public virtual bool mock_recv_sugoroku_log_move(CGameClientProtocol.CJsonMockRecvParamSugorokuLogMove param)
		{
			return true;
		}

		public bool mock_send_sugoroku_log_move_r(CGameClientProtocol.CJsonMockSendParamSugorokuLogMoveR param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamSugorokuLogMoveR>(param);
			return mock_send(15009 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		/// <summary>
		/// The cell and NPC notifies use 15106 and 15108. They are separate from the 1500x replies,
		/// and neither has a hook here.
		/// </summary>
		public bool mock_send_sugoroku_cell_notify(CGameClientProtocol.CJsonMockSendParamSugorokuCellNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamSugorokuCellNotify>(param);
			return mock_send(15106 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}

		public bool mock_send_sugoroku_npc_notify(CGameClientProtocol.CJsonMockSendParamSugorokuNpcNotify param)
		{
			//	data: param
			string data = SydeRel.CJSONDataManager.toJSONData<CGameClientProtocol.CJsonMockSendParamSugorokuNpcNotify>(param);
			// This is framed as "15108;" plus the Base64 JSON plus "#". Like every sender here, it
			// returns mock_send's bool unchanged.
			return mock_send(15108 + ";" + SydeRel.Base64Encoder.Encode(data) + "#");
		}
	}
}
