/*
 * Builds and sends the item and equipment RPC requests and routes incoming building, town
 * character, item and equipment messages to their callbacks. Each send method can register its RPC
 * number with addSyncList, then builds a WWWNetworkParameter whose form carries the session
 * cookie, shared header fields, an engine sequence number and a Base64-encoded JSON payload, and
 * passes it to send. Each recv method first fires its persistent completed event, then looks up a
 * one-shot callback keyed by the engine's current sequence number and reports any exception from
 * it through onExceptionRecv. State shared across calls is mSessionID, the engine sequence
 * counter, mSeq and the per-message one-shot tables that the Clear methods empty.
 */
using UnityEngine;
using System;
using System.Collections;
using Network;
using SydeRel;
using LitJson;

namespace LordaNia
{
	/********************************************************
	 デリゲートを割り当てたメソッドを通して外に処理を委譲する見せかけのクラス

	 デリゲートはCGameClientProtocolのprotectedを作成して
	 割り当てるようにしてください
	 ********************************************************/
	public partial class CGameClientProtocol : BaseWWWProtocol
	{
		// リクエスト送信成功、エラー等の後始末（成功した場合のアクションは一つで全て共有）
		/// <summary>
		/// クラフト済みの建物一覧を返す.
		/// </summary>
		private bool recv_get_building_history_data_list_notify(RecvGetBuildingHistoryDataListNotify param)
		{
			// The persistent event fires for every arrival of this notify, before any one-shot
			// lookup. Because this call sits outside the try block, an exception that escapes Call
			// is not routed to onExceptionRecv here.
			Recv_get_building_history_data_list_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// One-shot callbacks are keyed by the engine's current sequence number. For example,
			// if getCurentSeq returns 42 and the table holds keys 41 and 42, only the callback
			// under 42 runs.
			if( mRecv_get_building_history_data_list_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_get_building_history_data_list_notify_completed_once[seq];
				try{
					// The callback is invoked but not removed from the table by this method, so it
					// stays registered until Clear_Recv_..._completed_once empties the table.
					func( param );
				}catch(Exception e){
					// Any exception from the one-shot callback is reported with this message's
					// FUNCTIONS value cast to int and then swallowed, so the method still reaches
					// return true.
					onExceptionRecv((int)FUNCTIONS.GET_BUILDING_HISTORY_DATA_LIST_NOTIFY, e);
				}
			}

			// The result is true whether or not a one-shot callback existed or threw.
			return true;
		}

		/// <summary>
		/// 指定したブロックIDの建物の履歴情報の取得2.
		/// </summary>
		public void Clear_Recv_add_building_history_data_list_notify_completed_once()
		{
			// This empties every one-shot callback registered for the add-building-history notify,
			// whatever sequence number it was stored under.
			mRecv_add_building_history_data_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// 指定したブロックIDの建物の履歴情報の取得2.
		/// </summary>
		private bool recv_add_building_history_data_list_notify(RecvAddBuildingHistoryDataListNotify param)
		{
			// The same dispatch order as the other notify handlers applies: the persistent event
			// first, then the optional one-shot callback for the current sequence number.
			Recv_add_building_history_data_list_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// A missing key just skips the one-shot step. The persistent event above has already
			// been called.
			if( mRecv_add_building_history_data_list_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_add_building_history_data_list_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// The FUNCTIONS value passed here tells onExceptionRecv which message's
					// callback failed.
					onExceptionRecv((int)FUNCTIONS.ADD_BUILDING_HISTORY_DATA_LIST_NOTIFY, e);
				}
			}

			// The return value does not reflect whether a callback ran or failed.
			return true;
		}

		/// <summary>
		/// 建物の受注未表示フラグの取得.
		/// </summary>
		public void Clear_Recv_get_building_not_disp_new_flag_data_list_notify_completed_once()
		{
			// This drops all pending one-shot callbacks for the get-not-disp-new-flag notify at
			// once. No per-sequence removal exists in this class section.
			mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// 建物の受注未表示フラグの取得.
		/// </summary>
		private bool recv_get_building_not_disp_new_flag_data_list_notify(RecvGetBuildingNotDispNewFlagDataListNotify param)
		{
			// Subscribers to the persistent event see every get-not-disp-new-flag notify,
			// independent of sequence numbers.
			Recv_get_building_not_disp_new_flag_data_list_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// Only a callback stored under exactly the current engine sequence number is
			// considered here.
			if( mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_get_building_not_disp_new_flag_data_list_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// An exception thrown by the one-shot callback is converted into an
					// onExceptionRecv report, so it does not propagate to the caller.
					onExceptionRecv((int)FUNCTIONS.GET_BUILDING_NOT_DISP_NEW_FLAG_DATA_LIST_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// 建物の受注未表示フラグの取得.
		/// </summary>
		public void Clear_Recv_add_building_not_disp_new_flag_data_list_notify_completed_once()
		{
			// This clears the whole add-not-disp-new-flag one-shot table.
			mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// 建物の受注未表示フラグの取得.
		/// </summary>
		private bool recv_add_building_not_disp_new_flag_data_list_notify(RecvAddBuildingNotDispNewFlagDataListNotify param)
		{
			// The persistent event runs before the one-shot lookup, so its listeners always
			// observe the notify first.
			Recv_add_building_not_disp_new_flag_data_list_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// The lookup uses getCurentSeq, which is the same counter that incrementSeq advances
			// when a request is built.
			if( mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_add_building_not_disp_new_flag_data_list_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					onExceptionRecv((int)FUNCTIONS.ADD_BUILDING_NOT_DISP_NEW_FLAG_DATA_LIST_NOTIFY, e);
				}
			}

			// This handler always returns true on normal completion.
			return true;
		}

		/// <summary>
		/// 次回の時限キャラ更新確認時刻の取得.
		/// </summary>
		public void Clear_Recv_get_next_timed_town_chara_check_time_notify_completed_once()
		{
			// Clearing the one-shot table discards callbacks waiting for the
			// next-timed-town-chara-check-time notify.
			mRecv_get_next_timed_town_chara_check_time_notify_completed_once.Clear();
		}

		/// <summary>
		/// 次回の時限キャラ更新確認時刻の取得.
		/// </summary>
		private bool recv_get_next_timed_town_chara_check_time_notify(RecvGetNextTimedTownCharaCheckTimeNotify param)
		{
			// All listeners of this persistent event receive the parameter object unchanged.
			Recv_get_next_timed_town_chara_check_time_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// With no entry for the current sequence number, only the persistent event above has
			// been fired for this message.
			if( mRecv_get_next_timed_town_chara_check_time_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_get_next_timed_town_chara_check_time_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// The failure is tagged with GET_NEXT_TIMED_TOWN_CHARA_CHECK_TIME_NOTIFY, so
					// onExceptionRecv can identify which handler raised it.
					onExceptionRecv((int)FUNCTIONS.GET_NEXT_TIMED_TOWN_CHARA_CHECK_TIME_NOTIFY, e);
				}
			}

			// True is returned whether or not a one-shot callback was found.
			return true;
		}

		/// <summary>
		/// 引退チケットで引退したキャラクターの情報通知.
		/// </summary>
		public void Clear_Recv_town_retire_chara_data_notify_completed_once()
		{
			// This removes every one-shot callback waiting for the retire-chara notify.
			mRecv_town_retire_chara_data_notify_completed_once.Clear();
		}

		/// <summary>
		/// 引退チケットで引退したキャラクターの情報通知.
		/// </summary>
		private bool recv_town_retire_chara_data_notify(RecvTownRetireCharaDataNotify param)
		{
			// The persistent event for the retire-chara notify is fired unconditionally.
			Recv_town_retire_chara_data_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// This is the same sequence-keyed one-shot check used by every recv handler in this
			// class section.
			if( mRecv_town_retire_chara_data_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_town_retire_chara_data_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions from the callback are reported with the
					// TOWN_RETIRE_CHARA_DATA_NOTIFY id.
					onExceptionRecv((int)FUNCTIONS.TOWN_RETIRE_CHARA_DATA_NOTIFY, e);
				}
			}

			// The caller always receives true from this handler.
			return true;
		}

		/// <summary>
		/// アイテム関連 アイテム一覧取得.
		/// </summary>
		public bool send_get_item_inventory()
		{
			// Passing IsDefaultSync lets the class-wide default decide whether the request is
			// registered in the sync list.
			return send_get_item_inventory_sync(IsDefaultSync);
		}

		/// <summary>
		/// アイテム関連 アイテム一覧取得.
		/// </summary>
		public bool send_get_item_inventory_sync(bool isSync)
		{
			if(isSync)
			{
				// The RPC number given to addSyncList is the same one assigned to packet.rpc
				// below, so the two must be changed together. Registration happens before the
				// packet is built or sent.
				addSyncList(20001, false, false);
			}

			// A fresh packet is built on every call, so form data from earlier requests is never
			// reused.
			WWWNetworkParameter packet = new WWWNetworkParameter(this);

			// 念のためちゃんとチェック
			if( mSessionID != string.Empty){
				// The session ID travels as the Cookie header, and only when mSessionID differs
				// from string.Empty.
				packet.header["Cookie"] = mSessionID;
			}

			// packet.rpc holds the numeric id and packet.rpc_str holds the FUNCTIONS name. Both
			// identify the same request and must stay consistent.
			packet.rpc     = 20001;
			packet.rpc_str = FUNCTIONS.GET_ITEM_INVENTORY.ToString();
			
			// クエリパラメーターの共通部分
			packet.formdata.Add("act", 1);
			// The RPC number is repeated in the form body as well as held on the packet.
			packet.formdata.Add("rpc", packet.rpc);
			// incrementSeq advances the engine counter and returns the value written into this
			// request. The recv handlers later read that counter through getCurentSeq to find
			// one-shot callbacks.
			packet.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;	// 念のため同じものがあるか判定させる
			// The client timestamp is taken from TimeManager's server-time helper at the moment
			// the packet is built.
			packet.formdata.Add("ct", TimeManager.getSendServerTime());
			packet.formdata.Add("req", 0);
			// The app version from ConfigManager goes with every request built in this file.
			packet.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// Jsonデータ格納クラスのインスタンスを生成
			CJsonSendParamGetItemInventory json_send_data = new CJsonSendParamGetItemInventory();
		
			// 送信データをJsonに生成
			string send_json = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamGetItemInventory>(json_send_data);

			// base64エンコードしてからBuildに追加
			packet.formdata.Add("param", Base64Encoder.Encode(send_json));
			
			// 作成したForm情報をWWWFormに反映させる
			foreach( DictionaryEntry d in packet.formdata ){
				// Every formdata entry, including the Base64 param, is stringified with ToString
				// and copied into the WWWForm that is actually posted.
				packet.form.AddField(d.Key.ToString(), d.Value.ToString());
			}

			// The result is whatever send reports for this packet.
			return send(packet);
		}



		/// <summary>
		/// アイテム関連 アイテム一覧取得.
		/// </summary>
		public void Clear_Recv_get_item_inventory_r_completed_once()
		{
			// This empties all pending one-shot callbacks for the get-item-inventory response.
			mRecv_get_item_inventory_r_completed_once.Clear();
		}

		/// <summary>
		/// アイテム関連 アイテム一覧取得.
		/// </summary>
		private bool recv_get_item_inventory_r(RecvGetItemInventoryR param)
		{
			// Response handlers follow the same two-stage dispatch as the notify handlers above.
			Recv_get_item_inventory_r_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// The one-shot entry is matched against the engine's current sequence number when this
			// response is processed.
			if( mRecv_get_item_inventory_r_completed_once.ContainsKey(seq) ){
				var func = mRecv_get_item_inventory_r_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// The failure is reported under the GET_ITEM_INVENTORY_R id, which is the
					// response id and not the request's GET_ITEM_INVENTORY.
					onExceptionRecv((int)FUNCTIONS.GET_ITEM_INVENTORY_R, e);
				}
			}

			// This handler always returns true.
			return true;
		}

		/// <summary>
		/// アイテム販売.
		/// </summary>
		public bool send_sell_item(SellItemData[] item_data)
		{
			// The item array is passed through unchanged to the sync variant together with the
			// default sync flag.
			return send_sell_item_sync(item_data, IsDefaultSync);
		}

		/// <summary>
		/// アイテム販売.
		/// </summary>
		public bool send_sell_item_sync(SellItemData[] item_data, bool isSync)
		{
			if(isSync)
			{
				// The sync registration uses the same RPC number as packet.rpc below.
				addSyncList(20003, false, false);
			}

			WWWNetworkParameter packet = new WWWNetworkParameter(this);

			// 念のためちゃんとチェック
			if( mSessionID != string.Empty){
				// Without a session ID no Cookie header is added, and the request is still built
				// and sent.
				packet.header["Cookie"] = mSessionID;
			}

			// The numeric RPC id and the SELL_ITEM name must agree for this request.
			packet.rpc     = 20003;
			packet.rpc_str = FUNCTIONS.SELL_ITEM.ToString();
			
			// クエリパラメーターの共通部分
			packet.formdata.Add("act", 1);
			packet.formdata.Add("rpc", packet.rpc);
			// Each sell request consumes one engine sequence number. Two sells in a row, for
			// example, get consecutive values such as 7 and 8.
			packet.formdata.Add("seq", getEngine().incrementSeq());
			// Every send method in this file advances both the engine counter and mSeq once per
			// request.
			mSeq++;	// 念のため同じものがあるか判定させる
			packet.formdata.Add("ct", TimeManager.getSendServerTime());
			packet.formdata.Add("req", 0);
			packet.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// Jsonデータ格納クラスのインスタンスを生成
			CJsonSendParamSellItem json_send_data = new CJsonSendParamSellItem();

			// push_array converts each SellItemData through push_sell_item_data into a
			// JsonSellItemData. Three items in, for example, give three JSON entries in the same
			// array field.
			json_send_data.item_data = Serializer.push_array<SellItemData, JsonSellItemData>(item_data, (obj) => {return Serializer.push_sell_item_data(obj);} );


			// 送信データをJsonに生成
			string send_json = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamSellItem>(json_send_data);

			// base64エンコードしてからBuildに追加
			packet.formdata.Add("param", Base64Encoder.Encode(send_json));
			
			// 作成したForm情報をWWWFormに反映させる
			foreach( DictionaryEntry d in packet.formdata ){
				packet.form.AddField(d.Key.ToString(), d.Value.ToString());
			}

			// The return value is send's result for the built packet.
			return send(packet);
		}



		/// <summary>
		/// アイテム販売.
		/// </summary>
		public void Clear_Recv_sell_item_r_completed_once()
		{
			// This drops all one-shot sell-item response callbacks.
			mRecv_sell_item_r_completed_once.Clear();
		}

		/// <summary>
		/// アイテム販売.
		/// </summary>
		private bool recv_sell_item_r(RecvSellItemR param)
		{
			// Persistent listeners for sell results fire before any one-shot callback.
			Recv_sell_item_r_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// Only the one-shot callback registered under the current sequence number is invoked.
			if( mRecv_sell_item_r_completed_once.ContainsKey(seq) ){
				var func = mRecv_sell_item_r_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Callback exceptions are reported with SELL_ITEM_R and do not escape this
					// method.
					onExceptionRecv((int)FUNCTIONS.SELL_ITEM_R, e);
				}
			}

			// True is returned regardless of the callback outcome.
			return true;
		}

		/// <summary>
		/// プレイヤーに使用アイテム使用.
		/// </summary>
		public bool send_use_item_player(ulong item_unique_id, uint use_num)
		{
			// The item id and count are forwarded as given, with the class-wide default sync flag.
			return send_use_item_player_sync(item_unique_id, use_num, IsDefaultSync);
		}

		/// <summary>
		/// プレイヤーに使用アイテム使用.
		/// </summary>
		public bool send_use_item_player_sync(ulong item_unique_id, uint use_num, bool isSync)
		{
			if(isSync)
			{
				// The sync list is keyed by the same RPC number that is written into the packet.
				addSyncList(20005, false, false);
			}

			WWWNetworkParameter packet = new WWWNetworkParameter(this);

			// 念のためちゃんとチェック
			if( mSessionID != string.Empty){
				packet.header["Cookie"] = mSessionID;
			}

			// The id and the USE_ITEM_PLAYER name are written as a pair.
			packet.rpc     = 20005;
			packet.rpc_str = FUNCTIONS.USE_ITEM_PLAYER.ToString();
			
			// クエリパラメーターの共通部分
			packet.formdata.Add("act", 1);
			packet.formdata.Add("rpc", packet.rpc);
			// This request's sequence number is what getCurentSeq will later be compared against
			// for one-shot dispatch.
			packet.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;	// 念のため同じものがあるか判定させる
			packet.formdata.Add("ct", TimeManager.getSendServerTime());
			packet.formdata.Add("req", 0);
			packet.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// Jsonデータ格納クラスのインスタンスを生成
			CJsonSendParamUseItemPlayer json_send_data = new CJsonSendParamUseItemPlayer();

			// The 64-bit item id goes through push_uint64 and the count through push_uint32 before
			// JSON serialization, so each field uses its Serializer form.
			json_send_data.item_unique_id = Serializer.push_uint64(item_unique_id);
			json_send_data.use_num = Serializer.push_uint32(use_num);


			// 送信データをJsonに生成
			string send_json = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamUseItemPlayer>(json_send_data);

			// base64エンコードしてからBuildに追加
			packet.formdata.Add("param", Base64Encoder.Encode(send_json));
			
			// 作成したForm情報をWWWFormに反映させる
			foreach( DictionaryEntry d in packet.formdata ){
				packet.form.AddField(d.Key.ToString(), d.Value.ToString());
			}

			// The result is send's outcome for this player-item request.
			return send(packet);
		}



		/// <summary>
		/// プレイヤーに使用アイテム使用.
		/// </summary>
		public void Clear_Recv_use_item_player_r_completed_once()
		{
			// This clears every waiting one-shot callback for the use-item-player response.
			mRecv_use_item_player_r_completed_once.Clear();
		}

		/// <summary>
		/// プレイヤーに使用アイテム使用.
		/// </summary>
		private bool recv_use_item_player_r(RecvUseItemPlayerR param)
		{
			// The persistent event runs for each use-item-player response.
			Recv_use_item_player_r_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// The callback registered for the current sequence number, if any, gets the same
			// parameter object.
			if( mRecv_use_item_player_r_completed_once.ContainsKey(seq) ){
				var func = mRecv_use_item_player_r_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Failures are attributed to USE_ITEM_PLAYER_R.
					onExceptionRecv((int)FUNCTIONS.USE_ITEM_PLAYER_R, e);
				}
			}

			return true;
		}

		/// <summary>
		/// キャラクターに使用アイテム使用.
		/// </summary>
		public bool send_use_item_member(ulong item_unique_id, ulong member_id, uint use_num)
		{
			// This is the default-sync entry point for using an item on a character.
			return send_use_item_member_sync(item_unique_id, member_id, use_num, IsDefaultSync);
		}

		/// <summary>
		/// キャラクターに使用アイテム使用.
		/// </summary>
		public bool send_use_item_member_sync(ulong item_unique_id, ulong member_id, uint use_num, bool isSync)
		{
			if(isSync)
			{
				// Registration uses the same RPC number as packet.rpc.
				addSyncList(20007, false, false);
			}

			WWWNetworkParameter packet = new WWWNetworkParameter(this);

			// 念のためちゃんとチェック
			if( mSessionID != string.Empty){
				packet.header["Cookie"] = mSessionID;
			}

			// The numeric id and the USE_ITEM_MEMBER name identify the request together.
			packet.rpc     = 20007;
			packet.rpc_str = FUNCTIONS.USE_ITEM_MEMBER.ToString();
			
			// クエリパラメーターの共通部分
			packet.formdata.Add("act", 1);
			packet.formdata.Add("rpc", packet.rpc);
			packet.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;	// 念のため同じものがあるか判定させる
			packet.formdata.Add("ct", TimeManager.getSendServerTime());
			packet.formdata.Add("req", 0);
			packet.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// Jsonデータ格納クラスのインスタンスを生成
			CJsonSendParamUseItemMember json_send_data = new CJsonSendParamUseItemMember();

			// Both ids are 64-bit values serialized with push_uint64, and the count uses
			// push_uint32.
			json_send_data.item_unique_id = Serializer.push_uint64(item_unique_id);
			json_send_data.member_id = Serializer.push_uint64(member_id);
			json_send_data.use_num = Serializer.push_uint32(use_num);


			// 送信データをJsonに生成
			string send_json = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamUseItemMember>(json_send_data);

			// base64エンコードしてからBuildに追加
			packet.formdata.Add("param", Base64Encoder.Encode(send_json));
			
			// 作成したForm情報をWWWFormに反映させる
			foreach( DictionaryEntry d in packet.formdata ){
				packet.form.AddField(d.Key.ToString(), d.Value.ToString());
			}

			// The result is send's outcome for the member-item request.
			return send(packet);
		}



		/// <summary>
		/// キャラクターに使用アイテム使用.
		/// </summary>
		public void Clear_Recv_use_item_member_r_completed_once()
		{
			// This empties the use-item-member one-shot table.
			mRecv_use_item_member_r_completed_once.Clear();
		}

		/// <summary>
		/// キャラクターに使用アイテム使用.
		/// </summary>
		private bool recv_use_item_member_r(RecvUseItemMemberR param)
		{
			// Persistent listeners are notified before the sequence-keyed callback.
			Recv_use_item_member_r_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// The lookup uses the engine's current sequence number at the time the response is
			// handled.
			if( mRecv_use_item_member_r_completed_once.ContainsKey(seq) ){
				var func = mRecv_use_item_member_r_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are reported under USE_ITEM_MEMBER_R.
					onExceptionRecv((int)FUNCTIONS.USE_ITEM_MEMBER_R, e);
				}
			}

			return true;
		}

		/// <summary>
		/// ドラフトカードに使用アイテム使用.
		/// </summary>
		public bool send_use_item_draft_chara(ulong item_unique_id, byte idx, uint use_num)
		{
			// The byte index and count pass straight to the sync variant.
			return send_use_item_draft_chara_sync(item_unique_id, idx, use_num, IsDefaultSync);
		}

		/// <summary>
		/// ドラフトカードに使用アイテム使用.
		/// </summary>
		public bool send_use_item_draft_chara_sync(ulong item_unique_id, byte idx, uint use_num, bool isSync)
		{
			if(isSync)
			{
				// The sync registration and packet.rpc share this RPC number.
				addSyncList(20009, false, false);
			}

			WWWNetworkParameter packet = new WWWNetworkParameter(this);

			// 念のためちゃんとチェック
			if( mSessionID != string.Empty){
				packet.header["Cookie"] = mSessionID;
			}

			// The numeric id is paired with the USE_ITEM_DRAFT_CHARA name.
			packet.rpc     = 20009;
			packet.rpc_str = FUNCTIONS.USE_ITEM_DRAFT_CHARA.ToString();
			
			// クエリパラメーターの共通部分
			packet.formdata.Add("act", 1);
			packet.formdata.Add("rpc", packet.rpc);
			packet.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;	// 念のため同じものがあるか判定させる
			packet.formdata.Add("ct", TimeManager.getSendServerTime());
			packet.formdata.Add("req", 0);
			packet.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// Jsonデータ格納クラスのインスタンスを生成
			CJsonSendParamUseItemDraftChara json_send_data = new CJsonSendParamUseItemDraftChara();

			json_send_data.item_unique_id = Serializer.push_uint64(item_unique_id);
			// The byte index is serialized with push_uint8, so only values from 0 to 255 can be
			// sent.
			json_send_data.idx = Serializer.push_uint8(idx);
			json_send_data.use_num = Serializer.push_uint32(use_num);


			// 送信データをJsonに生成
			string send_json = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamUseItemDraftChara>(json_send_data);

			// base64エンコードしてからBuildに追加
			packet.formdata.Add("param", Base64Encoder.Encode(send_json));
			
			// 作成したForm情報をWWWFormに反映させる
			foreach( DictionaryEntry d in packet.formdata ){
				packet.form.AddField(d.Key.ToString(), d.Value.ToString());
			}

			// The result is send's outcome for the draft-card item request.
			return send(packet);
		}



		/// <summary>
		/// ドラフトカードに使用アイテム使用.
		/// </summary>
		public void Clear_Recv_use_item_draft_chara_r_completed_once()
		{
			// This discards all one-shot draft-card item response callbacks.
			mRecv_use_item_draft_chara_r_completed_once.Clear();
		}

		/// <summary>
		/// ドラフトカードに使用アイテム使用.
		/// </summary>
		private bool recv_use_item_draft_chara_r(RecvUseItemDraftCharaR param)
		{
			// The persistent event fires first for every draft-card item response.
			Recv_use_item_draft_chara_r_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// Only an entry keyed by the current sequence number is invoked.
			if( mRecv_use_item_draft_chara_r_completed_once.ContainsKey(seq) ){
				var func = mRecv_use_item_draft_chara_r_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Failures are reported with USE_ITEM_DRAFT_CHARA_R.
					onExceptionRecv((int)FUNCTIONS.USE_ITEM_DRAFT_CHARA_R, e);
				}
			}

			return true;
		}

		/// <summary>
		/// アイテムデータ楽テル.
		/// </summary>
		public void Clear_Recv_item_inventory_notify_completed_once()
		{
			// This clears the one-shot table for the item-inventory notify.
			mRecv_item_inventory_notify_completed_once.Clear();
		}

		/// <summary>
		/// アイテムデータ楽テル.
		/// </summary>
		private bool recv_item_inventory_notify(RecvItemInventoryNotify param)
		{
			// Every item-inventory notify reaches the persistent listeners.
			Recv_item_inventory_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			// A one-shot callback runs only when one is stored under the current sequence number.
			if( mRecv_item_inventory_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_item_inventory_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are tagged with ITEM_INVENTORY_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.ITEM_INVENTORY_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// アイテムに関連するデータテーブル.
		/// </summary>
		public void Clear_Recv_item_notify_completed_once()
		{
			// This clears the one-shot callbacks for the single item notify.
			mRecv_item_notify_completed_once.Clear();
		}

		/// <summary>
		/// アイテムに関連するデータテーブル.
		/// </summary>
		private bool recv_item_notify(RecvItemNotify param)
		{
			// The persistent event is fired unconditionally for each item notify.
			Recv_item_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_item_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_item_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are tagged with ITEM_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.ITEM_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// アイテムに関連するデータテーブル複数取得用.
		/// </summary>
		public void Clear_Recv_item_list_notify_completed_once()
		{
			// This clears the one-shot callbacks for the item-list notify.
			mRecv_item_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// アイテムに関連するデータテーブル複数取得用.
		/// </summary>
		private bool recv_item_list_notify(RecvItemListNotify param)
		{
			// Listeners of the persistent event receive the whole list notify object.
			Recv_item_list_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_item_list_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_item_list_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are tagged with ITEM_LIST_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.ITEM_LIST_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// 複数アイテムデータ楽テル.
		/// </summary>
		public void Clear_Recv_add_item_list_notify_completed_once()
		{
			// This clears the one-shot callbacks for the add-item-list notify.
			mRecv_add_item_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// 複数アイテムデータ楽テル.
		/// </summary>
		private bool recv_add_item_list_notify(RecvAddItemListNotify param)
		{
			// The persistent event fires for each add-item-list notify.
			Recv_add_item_list_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_add_item_list_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_add_item_list_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are tagged with ADD_ITEM_LIST_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.ADD_ITEM_LIST_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// 装備切り替え.
		/// </summary>
		public bool send_wear_equip(ulong member_id, ulong equip_unique_id)
		{
			// The member id comes first and the equipment id second, the same order the sync
			// variant expects.
			return send_wear_equip_sync(member_id, equip_unique_id, IsDefaultSync);
		}

		/// <summary>
		/// 装備切り替え.
		/// </summary>
		public bool send_wear_equip_sync(ulong member_id, ulong equip_unique_id, bool isSync)
		{
			if(isSync)
			{
				// The sync registration matches packet.rpc for the wear-equip request.
				addSyncList(20501, false, false);
			}

			WWWNetworkParameter packet = new WWWNetworkParameter(this);

			// 念のためちゃんとチェック
			if( mSessionID != string.Empty){
				packet.header["Cookie"] = mSessionID;
			}

			// The numeric id and the WEAR_EQUIP name are written as a pair.
			packet.rpc     = 20501;
			packet.rpc_str = FUNCTIONS.WEAR_EQUIP.ToString();
			
			// クエリパラメーターの共通部分
			packet.formdata.Add("act", 1);
			packet.formdata.Add("rpc", packet.rpc);
			packet.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;	// 念のため同じものがあるか判定させる
			packet.formdata.Add("ct", TimeManager.getSendServerTime());
			packet.formdata.Add("req", 0);
			packet.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// Jsonデータ格納クラスのインスタンスを生成
			CJsonSendParamWearEquip json_send_data = new CJsonSendParamWearEquip();

			// Both ids are serialized as 64-bit values into their own JSON fields.
			json_send_data.member_id = Serializer.push_uint64(member_id);
			json_send_data.equip_unique_id = Serializer.push_uint64(equip_unique_id);


			// 送信データをJsonに生成
			string send_json = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamWearEquip>(json_send_data);

			// base64エンコードしてからBuildに追加
			packet.formdata.Add("param", Base64Encoder.Encode(send_json));
			
			// 作成したForm情報をWWWFormに反映させる
			foreach( DictionaryEntry d in packet.formdata ){
				packet.form.AddField(d.Key.ToString(), d.Value.ToString());
			}

			// The result is send's outcome for the wear-equip request.
			return send(packet);
		}



		/// <summary>
		/// 装備切り替え.
		/// </summary>
		public void Clear_Recv_wear_equip_r_completed_once()
		{
			// This clears the wear-equip response one-shot table.
			mRecv_wear_equip_r_completed_once.Clear();
		}

		/// <summary>
		/// 装備切り替え.
		/// </summary>
		private bool recv_wear_equip_r(RecvWearEquipR param)
		{
			// Persistent wear-equip listeners run before any one-shot callback.
			Recv_wear_equip_r_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_wear_equip_r_completed_once.ContainsKey(seq) ){
				var func = mRecv_wear_equip_r_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are reported with WEAR_EQUIP_R.
					onExceptionRecv((int)FUNCTIONS.WEAR_EQUIP_R, e);
				}
			}

			return true;
		}

		/// <summary>
		/// 装備一覧取得.
		/// </summary>
		public bool send_get_equip_list()
		{
			// This is the default-sync entry point for the equipment list request.
			return send_get_equip_list_sync(IsDefaultSync);
		}

		/// <summary>
		/// 装備一覧取得.
		/// </summary>
		public bool send_get_equip_list_sync(bool isSync)
		{
			if(isSync)
			{
				// Registration uses the same RPC number as the packet.
				addSyncList(20503, false, false);
			}

			WWWNetworkParameter packet = new WWWNetworkParameter(this);

			// 念のためちゃんとチェック
			if( mSessionID != string.Empty){
				packet.header["Cookie"] = mSessionID;
			}

			// The numeric id and the GET_EQUIP_LIST name identify the request.
			packet.rpc     = 20503;
			packet.rpc_str = FUNCTIONS.GET_EQUIP_LIST.ToString();
			
			// クエリパラメーターの共通部分
			packet.formdata.Add("act", 1);
			packet.formdata.Add("rpc", packet.rpc);
			packet.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;	// 念のため同じものがあるか判定させる
			packet.formdata.Add("ct", TimeManager.getSendServerTime());
			packet.formdata.Add("req", 0);
			packet.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// Jsonデータ格納クラスのインスタンスを生成
			CJsonSendParamGetEquipList json_send_data = new CJsonSendParamGetEquipList();
		
			// 送信データをJsonに生成
			string send_json = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamGetEquipList>(json_send_data);

			// base64エンコードしてからBuildに追加
			packet.formdata.Add("param", Base64Encoder.Encode(send_json));
			
			// 作成したForm情報をWWWFormに反映させる
			foreach( DictionaryEntry d in packet.formdata ){
				packet.form.AddField(d.Key.ToString(), d.Value.ToString());
			}

			// The result is send's outcome for the equipment list request.
			return send(packet);
		}



		/// <summary>
		/// 装備一覧取得.
		/// </summary>
		public void Clear_Recv_get_equip_list_r_completed_once()
		{
			// This clears the one-shot callbacks for the equipment list response.
			mRecv_get_equip_list_r_completed_once.Clear();
		}

		/// <summary>
		/// 装備一覧取得.
		/// </summary>
		private bool recv_get_equip_list_r(RecvGetEquipListR param)
		{
			// The persistent event fires for each equipment list response.
			Recv_get_equip_list_r_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_get_equip_list_r_completed_once.ContainsKey(seq) ){
				var func = mRecv_get_equip_list_r_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are reported with GET_EQUIP_LIST_R.
					onExceptionRecv((int)FUNCTIONS.GET_EQUIP_LIST_R, e);
				}
			}

			return true;
		}

		/// <summary>
		/// キャラクターの装着装備情報取得.
		/// </summary>
		public bool send_get_member_equip(ulong member_id)
		{
			// The member id is forwarded with the default sync flag.
			return send_get_member_equip_sync(member_id, IsDefaultSync);
		}

		/// <summary>
		/// キャラクターの装着装備情報取得.
		/// </summary>
		public bool send_get_member_equip_sync(ulong member_id, bool isSync)
		{
			if(isSync)
			{
				// Registration matches packet.rpc for the member-equip request.
				addSyncList(20505, false, false);
			}

			WWWNetworkParameter packet = new WWWNetworkParameter(this);

			// 念のためちゃんとチェック
			if( mSessionID != string.Empty){
				packet.header["Cookie"] = mSessionID;
			}

			packet.rpc     = 20505;
			packet.rpc_str = FUNCTIONS.GET_MEMBER_EQUIP.ToString();
			
			// クエリパラメーターの共通部分
			packet.formdata.Add("act", 1);
			packet.formdata.Add("rpc", packet.rpc);
			packet.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;	// 念のため同じものがあるか判定させる
			packet.formdata.Add("ct", TimeManager.getSendServerTime());
			packet.formdata.Add("req", 0);
			packet.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// Jsonデータ格納クラスのインスタンスを生成
			CJsonSendParamGetMemberEquip json_send_data = new CJsonSendParamGetMemberEquip();

			// The single member id is the only payload field and is serialized as a 64-bit value.
			json_send_data.member_id = Serializer.push_uint64(member_id);


			// 送信データをJsonに生成
			string send_json = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamGetMemberEquip>(json_send_data);

			// base64エンコードしてからBuildに追加
			packet.formdata.Add("param", Base64Encoder.Encode(send_json));
			
			// 作成したForm情報をWWWFormに反映させる
			foreach( DictionaryEntry d in packet.formdata ){
				packet.form.AddField(d.Key.ToString(), d.Value.ToString());
			}

			// The result is send's outcome for the member-equip request.
			return send(packet);
		}



		/// <summary>
		/// キャラクターの装着装備情報取得.
		/// </summary>
		public void Clear_Recv_get_member_equip_r_completed_once()
		{
			// This clears the member-equip response one-shot table.
			mRecv_get_member_equip_r_completed_once.Clear();
		}

		/// <summary>
		/// キャラクターの装着装備情報取得.
		/// </summary>
		private bool recv_get_member_equip_r(RecvGetMemberEquipR param)
		{
			// Persistent listeners receive every member-equip response.
			Recv_get_member_equip_r_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_get_member_equip_r_completed_once.ContainsKey(seq) ){
				var func = mRecv_get_member_equip_r_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are reported with GET_MEMBER_EQUIP_R.
					onExceptionRecv((int)FUNCTIONS.GET_MEMBER_EQUIP_R, e);
				}
			}

			return true;
		}

		/// <summary>
		/// 装備の贈り物情報取得.
		/// </summary>
		public bool send_get_equip_present_list()
		{
			// This is the default-sync entry point for the equipment present list request.
			return send_get_equip_present_list_sync(IsDefaultSync);
		}

		/// <summary>
		/// 装備の贈り物情報取得.
		/// </summary>
		public bool send_get_equip_present_list_sync(bool isSync)
		{
			if(isSync)
			{
				// Registration matches packet.rpc for this request.
				addSyncList(20507, false, false);
			}

			WWWNetworkParameter packet = new WWWNetworkParameter(this);

			// 念のためちゃんとチェック
			if( mSessionID != string.Empty){
				packet.header["Cookie"] = mSessionID;
			}

			// The numeric id and the GET_EQUIP_PRESENT_LIST name are set together.
			packet.rpc     = 20507;
			packet.rpc_str = FUNCTIONS.GET_EQUIP_PRESENT_LIST.ToString();
			
			// クエリパラメーターの共通部分
			packet.formdata.Add("act", 1);
			packet.formdata.Add("rpc", packet.rpc);
			packet.formdata.Add("seq", getEngine().incrementSeq());
			mSeq++;	// 念のため同じものがあるか判定させる
			packet.formdata.Add("ct", TimeManager.getSendServerTime());
			packet.formdata.Add("req", 0);
			packet.formdata.Add("ver", ConfigManager.Instance.AppVersion);

			// Jsonデータ格納クラスのインスタンスを生成
			CJsonSendParamGetEquipPresentList json_send_data = new CJsonSendParamGetEquipPresentList();
		
			// 送信データをJsonに生成
			string send_json = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamGetEquipPresentList>(json_send_data);

			// base64エンコードしてからBuildに追加
			packet.formdata.Add("param", Base64Encoder.Encode(send_json));
			
			// 作成したForm情報をWWWFormに反映させる
			foreach( DictionaryEntry d in packet.formdata ){
				packet.form.AddField(d.Key.ToString(), d.Value.ToString());
			}

			// The result is send's outcome for the present list request.
			return send(packet);
		}



		/// <summary>
		/// 装備の贈り物情報取得.
		/// </summary>
		public void Clear_Recv_get_equip_present_list_r_completed_once()
		{
			// This clears the present-list response one-shot table.
			mRecv_get_equip_present_list_r_completed_once.Clear();
		}

		/// <summary>
		/// 装備の贈り物情報取得.
		/// </summary>
		private bool recv_get_equip_present_list_r(RecvGetEquipPresentListR param)
		{
			// The persistent event fires first for each present-list response.
			Recv_get_equip_present_list_r_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_get_equip_present_list_r_completed_once.ContainsKey(seq) ){
				var func = mRecv_get_equip_present_list_r_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are reported with GET_EQUIP_PRESENT_LIST_R.
					onExceptionRecv((int)FUNCTIONS.GET_EQUIP_PRESENT_LIST_R, e);
				}
			}

			return true;
		}

		/// <summary>
		/// 持っている装備のリストを返す.
		/// </summary>
		public void Clear_Recv_get_equip_list_notify_completed_once()
		{
			// This clears the one-shot callbacks for the equipment-list notify.
			mRecv_get_equip_list_notify_completed_once.Clear();
		}

		/// <summary>
		/// 持っている装備のリストを返す.
		/// </summary>
		private bool recv_get_equip_list_notify(RecvGetEquipListNotify param)
		{
			// Persistent listeners see every equipment-list notify.
			Recv_get_equip_list_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_get_equip_list_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_get_equip_list_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are tagged with GET_EQUIP_LIST_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.GET_EQUIP_LIST_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// クエストクリアでの新規追加や売却その他諸々.
		/// </summary>
		public void Clear_Recv_equip_data_notify_completed_once()
		{
			// This clears the one-shot callbacks for the equip-data notify.
			mRecv_equip_data_notify_completed_once.Clear();
		}

		/// <summary>
		/// クエストクリアでの新規追加や売却その他諸々.
		/// </summary>
		private bool recv_equip_data_notify(RecvEquipDataNotify param)
		{
			// The persistent event fires for each equip-data notify.
			Recv_equip_data_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_equip_data_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_equip_data_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are tagged with EQUIP_DATA_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.EQUIP_DATA_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// 装備取得クエスト終了時に送られてくる.
		/// </summary>
		public void Clear_Recv_add_equip_notify_completed_once()
		{
			// This clears the one-shot callbacks for the add-equip notify.
			mRecv_add_equip_notify_completed_once.Clear();
		}

		/// <summary>
		/// 装備取得クエスト終了時に送られてくる.
		/// </summary>
		private bool recv_add_equip_notify(RecvAddEquipNotify param)
		{
			// The persistent event fires for each add-equip notify.
			Recv_add_equip_notify_completed.Call(param);

			// 一回限りのイベントか判定させる
			int seq = getEngine().getCurentSeq();
			if( mRecv_add_equip_notify_completed_once.ContainsKey(seq) ){
				var func = mRecv_add_equip_notify_completed_once[seq];
				try{
					func( param );
				}catch(Exception e){
					// Exceptions are tagged with ADD_EQUIP_NOTIFY.
					onExceptionRecv((int)FUNCTIONS.ADD_EQUIP_NOTIFY, e);
				}
			}

			return true;
		}

		/// <summary>
		/// 装備の贈り物情報取得.
		/// </summary>
		public void Clear_Recv_get_equip_present_list_notify_completed_once()
		{
			// This empties every one-shot callback registered for the equipment present-list
			// notify, whatever sequence number it was stored under.
			mRecv_get_equip_present_list_notify_completed_once.Clear();
		}

	}
}
