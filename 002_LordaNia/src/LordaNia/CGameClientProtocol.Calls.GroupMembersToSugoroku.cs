/*
 * Builds and sends one request for each of these: batter or pitcher record listings for group
 * members, member combining, member evolving, member skill deletion, and the start, moves and end
 * of a sugoroku run. It also dispatches the matching replies and notifications to listeners. Each
 * send_X forwards to send_X_sync with IsDefaultSync; the sync variant optionally registers the
 * call through addSyncList, fills a WWWNetworkParameter with the session cookie, the rpc id and
 * common form fields, serializes the arguments to JSON, Base64-encodes that into a 'param' field
 * and hands the result to send. Each recv_X raises its persistent completed event first, then runs
 * at most one one-shot handler keyed by the engine's current sequence number. Each Clear_* method
 * empties one of those one-shot tables.
 */
using UnityEngine;
using System.Collections;
using System;
using SydeRel;
using Network;
using LitJson;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace LordaNia
{
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		/// <summary>
		/// Convenience entry point that leaves the sync decision to the class-wide IsDefaultSync
		/// value and otherwise does exactly what the _sync variant does.
		/// </summary>
		public bool send_get_group_all_member_data_by_batter_record_sort_type(int batting_record_sort_type)
		{
			return send_get_group_all_member_data_by_batter_record_sort_type_sync(batting_record_sort_type, IsDefaultSync);
		}

		/// <summary>
		/// Sends the batter record listing request; the single sort argument is an int passed
		/// through Serializer.push_enum, and the bool result is whatever send returns.
		/// </summary>
		public bool send_get_group_all_member_data_by_batter_record_sort_type_sync(int batting_record_sort_type, bool isSync)
		{
			// Registration with addSyncList happens before anything is built, so it is recorded
			// even if a later step throws; both trailing flags are false here, as in every send in
			// this file.
			if (isSync) addSyncList((int)FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_BATTER_RECORD_SORT_TYPE, false, false);

			var param = new WWWNetworkParameter(this);

			// The Cookie header is set only when a session id is held; while mSessionID equals
			// string.Empty the request goes out without a Cookie header.
			if(mSessionID != string.Empty)
				param.header["Cookie"] = mSessionID;

			// rpc keeps the numeric FUNCTIONS id and rpc_str its enum name; the same numeric id is
			// repeated in the posted form as 'rpc'.
			param.rpc = (int)FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_BATTER_RECORD_SORT_TYPE;
			param.rpc_str = FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_BATTER_RECORD_SORT_TYPE.ToString();

			// act is fixed at 1 and req at 0 in every request in this file, while ct takes the
			// time from TimeManager.getSendServerTime and ver the app version from ConfigManager.
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", (int)param.rpc);
			// The engine sequence is advanced and its returned value posted as 'seq'; mSeq is
			// incremented separately on the next line, so building one request moves both counters
			// by one.
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// The arguments are wrapped in a per-call send-param object so CJSONDataManager can
			// turn them into a single JSON string.
			var json = new CJsonSendParamGetGroupAllMemberDataByBatterRecordSortType();

			json.batting_record_sort_type = Serializer.push_enum(batting_record_sort_type);

			var json_str =  CJSONDataManager.toJSONData(json);

			// Base64 keeps the JSON text as one plain form value, whatever characters the
			// serialized arguments contain.
			param.formdata.Add("param", Base64Encoder.Encode(json_str));

			// formdata is only a staging dictionary; this loop copies each entry into the real
			// form as strings, so a formdata field added after the loop would never be posted.
			foreach (DictionaryEntry entry in param.formdata)
			{
				param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}

			// The result of send is returned unchanged; this method does no retry or error
			// handling of its own.
			return send(param);
		}

		/// <summary>
		/// Removes every registered one-shot handler for this reply, whatever sequence number each
		/// was keyed by.
		/// </summary>
		public void Clear_Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once() { mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once.Clear(); }

		/// <summary>
		/// Handles the batter listing reply: listeners on the completed event run first, then at
		/// most one one-shot handler chosen by sequence number.
		/// </summary>
		private bool recv_get_group_all_member_data_by_batter_record_sort_type_r(RecvGetGroupAllMemberDataByBatterRecordSortTypeR param)
		{
			ActionExtensions.Call(Recv_get_group_all_member_data_by_batter_record_sort_type_r_completed, param);

			// The key is read from the engine when the reply is handled rather than taken from the
			// reply, so a one-shot handler fires only if the engine's current sequence equals the
			// number it was registered under.
			var seq = getEngine().getCurentSeq();

			if (mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once.ContainsKey (seq))
			{
				// The handler is read but not removed from the table here; it stays until a Clear_
				// call or other code removes it.
				var action = mRecv_get_group_all_member_data_by_batter_record_sort_type_r_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					// The try covers only the one-shot handler; its exception is handed to
					// onExceptionRecv with the reply id instead of propagating.
					onExceptionRecv((int)FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_BATTER_RECORD_SORT_TYPE_R, e);
				}
			}

			// Returns true whether or not a one-shot handler matched or threw.
			return true;
		}
		/// <summary>
		/// Pitcher counterpart of the batter listing request; it differs only in the argument name,
		/// the send-param type and the FUNCTIONS ids.
		/// </summary>
		public bool send_get_group_all_member_data_by_pitcher_record_sort_type(int pitcher_record_sort_type)
		{
			return send_get_group_all_member_data_by_pitcher_record_sort_type_sync(pitcher_record_sort_type, IsDefaultSync);
		}

		public bool send_get_group_all_member_data_by_pitcher_record_sort_type_sync(int pitcher_record_sort_type, bool isSync)
		{
			// Same registration step as the other sends, tied to the pitcher listing id.
			if (isSync) addSyncList((int)FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_PITCHER_RECORD_SORT_TYPE, false, false);

			var param = new WWWNetworkParameter(this);

			if(mSessionID != string.Empty)
				param.header["Cookie"] = mSessionID;

			param.rpc = (int)FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_PITCHER_RECORD_SORT_TYPE;
			param.rpc_str = FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_PITCHER_RECORD_SORT_TYPE.ToString();

			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", (int)param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			var json = new CJsonSendParamGetGroupAllMemberDataByPitcherRecordSortType();

			// The sort type goes through push_enum, as in the batter request.
			json.pitcher_record_sort_type = Serializer.push_enum(pitcher_record_sort_type);

			var json_str =  CJSONDataManager.toJSONData(json);

			param.formdata.Add("param", Base64Encoder.Encode(json_str));

			foreach (DictionaryEntry entry in param.formdata)
			{
				param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}

			return send(param);
		}

		/// <summary>
		/// Removes every registered one-shot handler for the pitcher listing reply.
		/// </summary>
		public void Clear_Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once() { mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once.Clear(); }

		/// <summary>
		/// Dispatches the pitcher listing reply through the same event-then-one-shot order as the
		/// batter reply.
		/// </summary>
		private bool recv_get_group_all_member_data_by_pitcher_record_sort_type_r(RecvGetGroupAllMemberDataByPitcherRecordSortTypeR param)
		{
			ActionExtensions.Call(Recv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once.ContainsKey (seq))
			{
				var action = mRecv_get_group_all_member_data_by_pitcher_record_sort_type_r_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					// Errors thrown by the one-shot handler are reported under the pitcher reply
					// id.
					onExceptionRecv((int)FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_BY_PITCHER_RECORD_SORT_TYPE_R, e);
				}
			}

			return true;
		}
		/// <summary>
		/// Sends a combine request naming one base member and a list of material members.
		/// </summary>
		public bool send_combine_member(ulong base_member_id, ulong[] material_member_id_list)
		{
			return send_combine_member_sync(base_member_id, material_member_id_list, IsDefaultSync);
		}

		public bool send_combine_member_sync(ulong base_member_id, ulong[] material_member_id_list, bool isSync)
		{
			if (isSync) addSyncList((int)FUNCTIONS.COMBINE_MEMBER, false, false);

			var param = new WWWNetworkParameter(this);

			if(mSessionID != string.Empty)
				param.header["Cookie"] = mSessionID;

			param.rpc = (int)FUNCTIONS.COMBINE_MEMBER;
			param.rpc_str = FUNCTIONS.COMBINE_MEMBER.ToString();

			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", (int)param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			var json = new CJsonSendParamCombineMember();

			json.base_member_id = Serializer.push_uint64(base_member_id);
			// Each material id goes through push_uint64, which returns a string, so the list
			// becomes a JSON array of strings. For example, two ids give two string elements, in
			// the same order as the input array.
			json.material_member_id_list = Serializer.push_array<ulong, string>(material_member_id_list,
				(ulong obj) => { return Serializer.push_uint64(obj); });

			var json_str =  CJSONDataManager.toJSONData(json);

			param.formdata.Add("param", Base64Encoder.Encode(json_str));

			foreach (DictionaryEntry entry in param.formdata)
			{
				param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}

			return send(param);
		}

		/// <summary>
		/// Removes every registered one-shot handler for the combine reply.
		/// </summary>
		public void Clear_Recv_combine_member_r_completed_once() { mRecv_combine_member_r_completed_once.Clear(); }

		/// <summary>
		/// Dispatches the combine reply: the completed event first, then the one-shot handler for
		/// the current sequence, if any.
		/// </summary>
		private bool recv_combine_member_r(RecvCombineMemberR param)
		{
			ActionExtensions.Call(Recv_combine_member_r_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_combine_member_r_completed_once.ContainsKey (seq))
			{
				var action = mRecv_combine_member_r_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.COMBINE_MEMBER_R, e);
				}
			}

			return true;
		}
		/// <summary>
		/// Sends an evolve request carrying a base member, material members and the skill ids to
		/// delete.
		/// </summary>
		public bool send_evolve_member(ulong base_member_id, ulong[] material_member_id_list, uint[] delete_skill_id)
		{
			return send_evolve_member_sync(base_member_id, material_member_id_list, delete_skill_id, IsDefaultSync);
		}

		public bool send_evolve_member_sync(ulong base_member_id, ulong[] material_member_id_list, uint[] delete_skill_id, bool isSync)
		{
			if (isSync) addSyncList((int)FUNCTIONS.EVOLVE_MEMBER, false, false);

			var param = new WWWNetworkParameter(this);

			if(mSessionID != string.Empty)
				param.header["Cookie"] = mSessionID;

			param.rpc = (int)FUNCTIONS.EVOLVE_MEMBER;
			param.rpc_str = FUNCTIONS.EVOLVE_MEMBER.ToString();

			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", (int)param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			var json = new CJsonSendParamEvolveMember();

			json.base_member_id = Serializer.push_uint64(base_member_id);
			// Material ids become strings through push_uint64, exactly as in the combine request.
			json.material_member_id_list = Serializer.push_array<ulong, string>(material_member_id_list,
				(ulong obj) => { return Serializer.push_uint64(obj); });
			// Skill ids stay numeric: push_array<uint, uint> maps each through push_uint32, unlike
			// the member ids just above.
			json.delete_skill_id = Serializer.push_array<uint, uint>(delete_skill_id,
				(uint obj) => { return Serializer.push_uint32(obj); });

			var json_str =  CJSONDataManager.toJSONData(json);

			param.formdata.Add("param", Base64Encoder.Encode(json_str));

			foreach (DictionaryEntry entry in param.formdata)
			{
				param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}

			return send(param);
		}

		/// <summary>
		/// Removes every registered one-shot handler for the evolve reply.
		/// </summary>
		public void Clear_Recv_evolve_member_r_completed_once() { mRecv_evolve_member_r_completed_once.Clear(); }

		/// <summary>
		/// Dispatches the evolve reply; exceptions from the one-shot handler are reported under
		/// EVOLVE_MEMBER_R.
		/// </summary>
		private bool recv_evolve_member_r(RecvEvolveMemberR param)
		{
			ActionExtensions.Call(Recv_evolve_member_r_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_evolve_member_r_completed_once.ContainsKey (seq))
			{
				var action = mRecv_evolve_member_r_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.EVOLVE_MEMBER_R, e);
				}
			}

			return true;
		}

		/// <summary>
		/// Removes every registered one-shot handler for the base member result notification.
		/// </summary>
		public void Clear_Recv_base_member_reult_notify_completed_once() { mRecv_base_member_reult_notify_completed_once.Clear(); }

		/// <summary>
		/// Handles a server notification for which this file has no send method; it uses the same
		/// key as the replies, the engine's current sequence, to choose a one-shot handler.
		/// </summary>
		private bool recv_base_member_reult_notify(RecvBaseMemberReultNotify param)
		{
			ActionExtensions.Call(Recv_base_member_reult_notify_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_base_member_reult_notify_completed_once.ContainsKey (seq))
			{
				var action = mRecv_base_member_reult_notify_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					// The notification's own FUNCTIONS id is used for error reporting; it has no
					// _R suffix, unlike the reply handlers.
					onExceptionRecv((int)FUNCTIONS.BASE_MEMBER_REULT_NOTIFY, e);
				}
			}

			return true;
		}
		/// <summary>
		/// Sends a request to delete one skill from one member.
		/// </summary>
		public bool send_delete_member_skill(ulong member_id, uint skill_id)
		{
			return send_delete_member_skill_sync(member_id, skill_id, IsDefaultSync);
		}

		public bool send_delete_member_skill_sync(ulong member_id, uint skill_id, bool isSync)
		{
			if (isSync) addSyncList((int)FUNCTIONS.DELETE_MEMBER_SKILL, false, false);

			var param = new WWWNetworkParameter(this);

			if(mSessionID != string.Empty)
				param.header["Cookie"] = mSessionID;

			param.rpc = (int)FUNCTIONS.DELETE_MEMBER_SKILL;
			param.rpc_str = FUNCTIONS.DELETE_MEMBER_SKILL.ToString();

			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", (int)param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			var json = new CJsonSendParamDeleteMemberSkill();

			json.member_id = Serializer.push_uint64(member_id);
			// The member id goes through push_uint64 and the skill id through push_uint32, so the
			// two scalars are packed the same way as their list forms in the evolve request.
			json.skill_id = Serializer.push_uint32(skill_id);

			var json_str =  CJSONDataManager.toJSONData(json);

			param.formdata.Add("param", Base64Encoder.Encode(json_str));

			foreach (DictionaryEntry entry in param.formdata)
			{
				param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}

			return send(param);
		}

		/// <summary>
		/// Removes every registered one-shot handler for the skill deletion reply.
		/// </summary>
		public void Clear_Recv_delete_member_skill_r_completed_once() { mRecv_delete_member_skill_r_completed_once.Clear(); }

		/// <summary>
		/// Dispatches the skill deletion reply through the completed event and then the
		/// sequence-keyed one-shot handler.
		/// </summary>
		private bool recv_delete_member_skill_r(RecvDeleteMemberSkillR param)
		{
			ActionExtensions.Call(Recv_delete_member_skill_r_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_delete_member_skill_r_completed_once.ContainsKey (seq))
			{
				var action = mRecv_delete_member_skill_r_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.DELETE_MEMBER_SKILL_R, e);
				}
			}

			return true;
		}
		/// <summary>
		/// Sends the start of a sugoroku run for one member and one town character, together with
		/// the items taken along.
		/// </summary>
		public bool send_new_start_sugoroku(ulong member_id, ulong town_chara_unique_id, SugorokuTakeItem[] take_item_list)
		{
			return send_new_start_sugoroku_sync(member_id, town_chara_unique_id, take_item_list, IsDefaultSync);
		}

		public bool send_new_start_sugoroku_sync(ulong member_id, ulong town_chara_unique_id, SugorokuTakeItem[] take_item_list, bool isSync)
		{
			if (isSync) addSyncList((int)FUNCTIONS.NEW_START_SUGOROKU, false, false);

			var param = new WWWNetworkParameter(this);

			if(mSessionID != string.Empty)
				param.header["Cookie"] = mSessionID;

			param.rpc = (int)FUNCTIONS.NEW_START_SUGOROKU;
			param.rpc_str = FUNCTIONS.NEW_START_SUGOROKU.ToString();

			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", (int)param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			var json = new CJsonSendParamNewStartSugoroku();

			json.member_id = Serializer.push_uint64(member_id);
			json.town_chara_unique_id = Serializer.push_uint64(town_chara_unique_id);
			// Each SugorokuTakeItem is converted to its JSON form by push_sugoroku_take_item
			// before the array is placed in the payload.
			json.take_item_list = Serializer.push_array<SugorokuTakeItem, JsonSugorokuTakeItem>(take_item_list,
				(SugorokuTakeItem obj) => { return Serializer.push_sugoroku_take_item(obj); });

			var json_str =  CJSONDataManager.toJSONData(json);

			param.formdata.Add("param", Base64Encoder.Encode(json_str));

			foreach (DictionaryEntry entry in param.formdata)
			{
				param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}

			return send(param);
		}

		/// <summary>
		/// Removes every registered one-shot handler for the sugoroku start reply.
		/// </summary>
		public void Clear_Recv_new_start_sugoroku_r_completed_once() { mRecv_new_start_sugoroku_r_completed_once.Clear(); }

		/// <summary>
		/// Dispatches the sugoroku start reply; exceptions from the one-shot handler are reported
		/// under NEW_START_SUGOROKU_R.
		/// </summary>
		private bool recv_new_start_sugoroku_r(RecvNewStartSugorokuR param)
		{
			ActionExtensions.Call(Recv_new_start_sugoroku_r_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_new_start_sugoroku_r_completed_once.ContainsKey (seq))
			{
				var action = mRecv_new_start_sugoroku_r_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.NEW_START_SUGOROKU_R, e);
				}
			}

			return true;
		}
		/// <summary>
		/// Sends the end of a sugoroku run; this call has the most arguments in the file, and each
		/// argument maps to one field of the send-param object.
		/// </summary>
		public bool send_new_end_sugoroku(string sugoroku_log, byte is_goal, ulong member_id, MemberGetExpData[] member_get_exp_data_list, uint[] appear_npc_id_list, byte count, uint remain_stamina, uint fever_num, uint total_fever_exp, uint total_boost_exp, byte max_combo_count, SugorokuCellItem[] get_item_cell)
		{
			return send_new_end_sugoroku_sync(sugoroku_log, is_goal, member_id, member_get_exp_data_list, appear_npc_id_list, count, remain_stamina, fever_num, total_fever_exp, total_boost_exp, max_combo_count, get_item_cell, IsDefaultSync);
		}

		public bool send_new_end_sugoroku_sync(string sugoroku_log, byte is_goal, ulong member_id, MemberGetExpData[] member_get_exp_data_list, uint[] appear_npc_id_list, byte count, uint remain_stamina, uint fever_num, uint total_fever_exp, uint total_boost_exp, byte max_combo_count, SugorokuCellItem[] get_item_cell, bool isSync)
		{
			if (isSync) addSyncList((int)FUNCTIONS.NEW_END_SUGOROKU, false, false);

			var param = new WWWNetworkParameter(this);

			if(mSessionID != string.Empty)
				param.header["Cookie"] = mSessionID;

			param.rpc = (int)FUNCTIONS.NEW_END_SUGOROKU;
			param.rpc_str = FUNCTIONS.NEW_END_SUGOROKU.ToString();

			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", (int)param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			var json = new CJsonSendParamNewEndSugoroku();

			// push_string also receives 4000 here; this is the only string argument in the file
			// and the only push call given a second number.
			json.sugoroku_log = Serializer.push_string(sugoroku_log, 4000);
			// is_goal, count and max_combo_count are bytes sent through push_uint8, while stamina,
			// fever count and the exp totals use push_uint32.
			json.is_goal = Serializer.push_uint8(is_goal);
			json.member_id = Serializer.push_uint64(member_id);
			// Per-member exp data is converted element by element with push_member_get_exp_data.
			json.member_get_exp_data_list = Serializer.push_array<MemberGetExpData, JsonMemberGetExpData>(member_get_exp_data_list,
				(MemberGetExpData obj) => { return Serializer.push_member_get_exp_data(obj); });
			json.appear_npc_id_list = Serializer.push_array<uint, uint>(appear_npc_id_list,
				(uint obj) => { return Serializer.push_uint32(obj); });
			json.count = Serializer.push_uint8(count);
			json.remain_stamina = Serializer.push_uint32(remain_stamina);
			json.fever_num = Serializer.push_uint32(fever_num);
			json.total_fever_exp = Serializer.push_uint32(total_fever_exp);
			json.total_boost_exp = Serializer.push_uint32(total_boost_exp);
			json.max_combo_count = Serializer.push_uint8(max_combo_count);
			// Items collected from cells are converted element by element with
			// push_sugoroku_cell_item, the last field set before serialization.
			json.get_item_cell = Serializer.push_array<SugorokuCellItem, JsonSugorokuCellItem>(get_item_cell,
				(SugorokuCellItem obj) => { return Serializer.push_sugoroku_cell_item(obj); });

			var json_str =  CJSONDataManager.toJSONData(json);

			param.formdata.Add("param", Base64Encoder.Encode(json_str));

			foreach (DictionaryEntry entry in param.formdata)
			{
				param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}

			return send(param);
		}

		/// <summary>
		/// Removes every registered one-shot handler for the sugoroku end reply.
		/// </summary>
		public void Clear_Recv_new_end_sugoroku_r_completed_once() { mRecv_new_end_sugoroku_r_completed_once.Clear(); }

		/// <summary>
		/// Dispatches the sugoroku end reply through the completed event and then the
		/// sequence-keyed one-shot handler.
		/// </summary>
		private bool recv_new_end_sugoroku_r(RecvNewEndSugorokuR param)
		{
			ActionExtensions.Call(Recv_new_end_sugoroku_r_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_new_end_sugoroku_r_completed_once.ContainsKey (seq))
			{
				var action = mRecv_new_end_sugoroku_r_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.NEW_END_SUGOROKU_R, e);
				}
			}

			return true;
		}
		/// <summary>
		/// Sends one movement log entry: a step count, a single player movement record and an array
		/// of NPC movement records.
		/// </summary>
		public bool send_sugoroku_log_move(byte count, SugorokuLogMovePlayerData move_player_data, SugorokuLogMoveNpcData[] move_npc_data)
		{
			return send_sugoroku_log_move_sync(count, move_player_data, move_npc_data, IsDefaultSync);
		}

		public bool send_sugoroku_log_move_sync(byte count, SugorokuLogMovePlayerData move_player_data, SugorokuLogMoveNpcData[] move_npc_data, bool isSync)
		{
			if (isSync) addSyncList((int)FUNCTIONS.SUGOROKU_LOG_MOVE, false, false);

			var param = new WWWNetworkParameter(this);

			if(mSessionID != string.Empty)
				param.header["Cookie"] = mSessionID;

			param.rpc = (int)FUNCTIONS.SUGOROKU_LOG_MOVE;
			param.rpc_str = FUNCTIONS.SUGOROKU_LOG_MOVE.ToString();

			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", (int)param.rpc);
			param.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;
			param.formdata.Add("ct", TimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			var json = new CJsonSendParamSugorokuLogMove();

			json.count = Serializer.push_uint8(count);
			// The player data is a single object and goes through
			// push_sugoroku_log_move_player_data directly, not through push_array.
			json.move_player_data = Serializer.push_sugoroku_log_move_player_data(move_player_data);
			// NPC moves are an array, each element converted by push_sugoroku_log_move_npc_data.
			json.move_npc_data = Serializer.push_array<SugorokuLogMoveNpcData, JsonSugorokuLogMoveNpcData>(move_npc_data,
				(SugorokuLogMoveNpcData obj) => { return Serializer.push_sugoroku_log_move_npc_data(obj); });

			var json_str =  CJSONDataManager.toJSONData(json);

			param.formdata.Add("param", Base64Encoder.Encode(json_str));

			foreach (DictionaryEntry entry in param.formdata)
			{
				param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}

			return send(param);
		}

		/// <summary>
		/// Removes every registered one-shot handler for the movement log reply.
		/// </summary>
		public void Clear_Recv_sugoroku_log_move_r_completed_once() { mRecv_sugoroku_log_move_r_completed_once.Clear(); }

		/// <summary>
		/// Dispatches the movement log reply; exceptions from the one-shot handler are reported
		/// under SUGOROKU_LOG_MOVE_R.
		/// </summary>
		private bool recv_sugoroku_log_move_r(RecvSugorokuLogMoveR param)
		{
			ActionExtensions.Call(Recv_sugoroku_log_move_r_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_sugoroku_log_move_r_completed_once.ContainsKey (seq))
			{
				var action = mRecv_sugoroku_log_move_r_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.SUGOROKU_LOG_MOVE_R, e);
				}
			}

			return true;
		}

		/// <summary>
		/// Removes every registered one-shot handler for the cell notification.
		/// </summary>
		public void Clear_Recv_sugoroku_cell_notify_completed_once() { mRecv_sugoroku_cell_notify_completed_once.Clear(); }

		/// <summary>
		/// Handles a server-pushed cell notification with no send counterpart here; the one-shot
		/// handler is chosen by the engine's current sequence.
		/// </summary>
		private bool recv_sugoroku_cell_notify(RecvSugorokuCellNotify param)
		{
			ActionExtensions.Call(Recv_sugoroku_cell_notify_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_sugoroku_cell_notify_completed_once.ContainsKey (seq))
			{
				var action = mRecv_sugoroku_cell_notify_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.SUGOROKU_CELL_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// Removes every registered one-shot handler for the NPC notification.
		/// </summary>
		public void Clear_Recv_sugoroku_npc_notify_completed_once() { mRecv_sugoroku_npc_notify_completed_once.Clear(); }

		/// <summary>
		/// Handles the NPC notification; the persistent event runs first, then the one-shot handler
		/// for the current sequence.
		/// </summary>
		private bool recv_sugoroku_npc_notify(RecvSugorokuNpcNotify param)
		{
			ActionExtensions.Call(Recv_sugoroku_npc_notify_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_sugoroku_npc_notify_completed_once.ContainsKey (seq))
			{
				var action = mRecv_sugoroku_npc_notify_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.SUGOROKU_NPC_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// Removes every registered one-shot handler for the result notification.
		/// </summary>
		public void Clear_Recv_sugoroku_result_notify_completed_once() { mRecv_sugoroku_result_notify_completed_once.Clear(); }

		/// <summary>
		/// Handles the sugoroku result notification; exceptions from the one-shot handler go to
		/// onExceptionRecv under SUGOROKU_RESULT_NOTIFY.
		/// </summary>
		private bool recv_sugoroku_result_notify(RecvSugorokuResultNotify param)
		{
			ActionExtensions.Call(Recv_sugoroku_result_notify_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_sugoroku_result_notify_completed_once.ContainsKey (seq))
			{
				var action = mRecv_sugoroku_result_notify_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.SUGOROKU_RESULT_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// Removes every registered one-shot handler for the all-cell notification.
		/// </summary>
		public void Clear_Recv_sugoroku_all_cell_notify_completed_once() { mRecv_sugoroku_all_cell_notify_completed_once.Clear(); }

		/// <summary>
		/// Handles the all-cell notification, keyed and dispatched like the single cell
		/// notification above.
		/// </summary>
		private bool recv_sugoroku_all_cell_notify(RecvSugorokuAllCellNotify param)
		{
			ActionExtensions.Call(Recv_sugoroku_all_cell_notify_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_sugoroku_all_cell_notify_completed_once.ContainsKey (seq))
			{
				var action = mRecv_sugoroku_all_cell_notify_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.SUGOROKU_ALL_CELL_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// Removes every registered one-shot handler for the draft character notification.
		/// </summary>
		public void Clear_Recv_sugoroku_add_draft_chara_data_notify_completed_once() { mRecv_sugoroku_add_draft_chara_data_notify_completed_once.Clear(); }

		/// <summary>
		/// Handles the added draft character notification; the one-shot handler stays registered
		/// after it runs.
		/// </summary>
		private bool recv_sugoroku_add_draft_chara_data_notify(RecvSugorokuAddDraftCharaDataNotify param)
		{
			ActionExtensions.Call(Recv_sugoroku_add_draft_chara_data_notify_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_sugoroku_add_draft_chara_data_notify_completed_once.ContainsKey (seq))
			{
				var action = mRecv_sugoroku_add_draft_chara_data_notify_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.SUGOROKU_ADD_DRAFT_CHARA_DATA_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// Removes every registered one-shot handler for the road data notification.
		/// </summary>
		public void Clear_Recv_sugoroku_road_data_notify_completed_once() { mRecv_sugoroku_road_data_notify_completed_once.Clear(); }

		/// <summary>
		/// Handles the road data notification through the same event-then-one-shot order as every
		/// receive method here.
		/// </summary>
		private bool recv_sugoroku_road_data_notify(RecvSugorokuRoadDataNotify param)
		{
			ActionExtensions.Call(Recv_sugoroku_road_data_notify_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_sugoroku_road_data_notify_completed_once.ContainsKey (seq))
			{
				var action = mRecv_sugoroku_road_data_notify_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.SUGOROKU_ROAD_DATA_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// Removes every registered one-shot handler for the minimap notification.
		/// </summary>
		public void Clear_Recv_sugoroku_minimap_data_notify_completed_once() { mRecv_sugoroku_minimap_data_notify_completed_once.Clear(); }

		/// <summary>
		/// Handles the minimap notification; exceptions from the one-shot handler are reported
		/// under SUGOROKU_MINIMAP_DATA_NOTIFY.
		/// </summary>
		private bool recv_sugoroku_minimap_data_notify(RecvSugorokuMinimapDataNotify param)
		{
			ActionExtensions.Call(Recv_sugoroku_minimap_data_notify_completed, param);

			var seq = getEngine().getCurentSeq();

			if (mRecv_sugoroku_minimap_data_notify_completed_once.ContainsKey (seq))
			{
				var action = mRecv_sugoroku_minimap_data_notify_completed_once[seq];
				try
				{
					action(param);
				} 
				catch(Exception e)
				{
					onExceptionRecv((int)FUNCTIONS.SUGOROKU_MINIMAP_DATA_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// Empties the one-shot handler table for the road minimap notification.
		/// </summary>
		public void Clear_Recv_sugoroku_road_minimap_data_notify_completed_once() { mRecv_sugoroku_road_minimap_data_notify_completed_once.Clear(); }
    }
}
