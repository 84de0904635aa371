/*
 * Builds member-data requests for the game server and routes the server's replies and pushes to
 * listeners, as one part of the CGameClientProtocol class. Each request has a public wrapper that
 * applies IsDefaultSync and a _sync variant that may add the RPC to the sync list, fills a form
 * with fixed fields, a sequence number and a Base64-encoded JSON payload, then hands it to send.
 * Each receive handler first fires a broadcast event, then runs a one-shot action stored under the
 * engine's current sequence number, and reports any exception from that action to onExceptionRecv.
 * The Clear_ methods empty those one-shot tables.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using SydeRel;

namespace LordaNia {
	public partial class CGameClientProtocol : Network.BaseWWWProtocol {
		#region RPC: Recv new_all_member_data_notify
		
		/// <summary>
		/// Broadcast listeners on Recv_new_all_member_data_notify_completed run for every
		/// notification; the one-shot action runs only if one is stored under the sequence number
		/// the engine reports at the moment this handler runs. An exception from the broadcast call
		/// is outside the try block and leaves this method, while one from the one-shot action is
		/// reported and swallowed, so the method returns true on that path too.
		/// </summary>
		private bool recv_new_all_member_data_notify( RecvNewAllMemberDataNotify param ) {
			//受信成功
			Recv_new_all_member_data_notify_completed.Call( param );
			// The key comes from the engine's current sequence, not from anything in param, so an
			// action filed under any other value is not found and only the broadcast listeners
			// run.
			int key = getEngine().getCurentSeq();
			if( mRecv_new_all_member_data_notify_completed_once.ContainsKey( key ) ) {
				// The entry is read but not removed, so it runs again for any later message
				// handled under the same sequence number, until the matching Clear_ method empties
				// the table.
				System.Action<RecvNewAllMemberDataNotify> action = mRecv_new_all_member_data_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					// The enum member is cast to the int id that onExceptionRecv takes, which
					// tells it which RPC's callback failed; the exception goes no further.
					onExceptionRecv( (int)FUNCTIONS.NEW_ALL_MEMBER_DATA_NOTIFY, e );
				}
			}
			return true;
		}
		/// <summary>
		/// Although it sits in this region, this empties the table read by
		/// recv_new_member_data_notify below; every Clear_ method in this file empties the table of
		/// the first receive handler below it.
		/// </summary>
		public void Clear_Recv_new_member_data_notify_completed_once() {
			mRecv_new_member_data_notify_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv new_member_data_notify
		
		/// <summary>
		/// Handles single-member notifications in the same order as the handler above: broadcast
		/// listeners first, then the optional one-shot action found under the engine's current
		/// sequence.
		/// </summary>
		private bool recv_new_member_data_notify( RecvNewMemberDataNotify param ) {
			//受信成功
			Recv_new_member_data_notify_completed.Call( param );
			// Any action stored under a different sequence value is skipped; registering under the
			// wrong number leaves only the broadcast path.
			int key = getEngine().getCurentSeq();
			if( mRecv_new_member_data_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvNewMemberDataNotify> action = mRecv_new_member_data_notify_completed_once[key];
				try {
					// Only this invocation is guarded; the broadcast call above can still throw
					// out of the method.
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.NEW_MEMBER_DATA_NOTIFY, e );
				}
			}
			return true;
		}
		/// <summary>
		/// Empties the one-shot table read by recv_new_member_data_list_notify below, not the one
		/// used by the handler above.
		/// </summary>
		public void Clear_Recv_new_member_data_list_notify_completed_once() {
			mRecv_new_member_data_list_notify_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv new_member_data_list_notify
		
		/// <summary>
		/// Handles the list form of member notifications; the broadcast event fires whether or not
		/// a one-shot action is stored.
		/// </summary>
		private bool recv_new_member_data_list_notify( RecvNewMemberDataListNotify param ) {
			//受信成功
			Recv_new_member_data_list_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_new_member_data_list_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvNewMemberDataListNotify> action = mRecv_new_member_data_list_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					// The FUNCTIONS id passed here marks the list notification, so failures can be
					// told apart from the single-member handler.
					onExceptionRecv( (int)FUNCTIONS.NEW_MEMBER_DATA_LIST_NOTIFY, e );
				}
			}
			return true;
		}
		/// <summary>
		/// Empties the table for recv_order_info_notify; actions already stored there will no
		/// longer run on later notifications.
		/// </summary>
		public void Clear_Recv_order_info_notify_completed_once() {
			mRecv_order_info_notify_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv order_info_notify
		
		/// <summary>
		/// Handles pushed order information, with the same broadcast-then-one-shot order as the
		/// other receive handlers.
		/// </summary>
		private bool recv_order_info_notify( RecvOrderInfoNotify param ) {
			//受信成功
			Recv_order_info_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_order_info_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvOrderInfoNotify> action = mRecv_order_info_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.ORDER_INFO_NOTIFY, e );
				}
			}
			return true;
		}
		/// <summary>
		/// Empties the table for recv_member_record_notify below.
		/// </summary>
		public void Clear_Recv_member_record_notify_completed_once() {
			mRecv_member_record_notify_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv member_record_notify
		
		/// <summary>
		/// Handles pushed member records; the one-shot action is looked up by the engine's current
		/// sequence at the time of receipt.
		/// </summary>
		private bool recv_member_record_notify( RecvMemberRecordNotify param ) {
			//受信成功
			Recv_member_record_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_member_record_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvMemberRecordNotify> action = mRecv_member_record_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.MEMBER_RECORD_NOTIFY, e );
				}
			}
			return true;
		}
		/// <summary>
		/// Empties the table for recv_member_reward_notify below.
		/// </summary>
		public void Clear_Recv_member_reward_notify_completed_once() {
			mRecv_member_reward_notify_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv member_reward_notify
		
		/// <summary>
		/// Handles pushed member rewards; an exception in the one-shot action is reported under
		/// MEMBER_REWARD_NOTIFY and does not change the returned true.
		/// </summary>
		private bool recv_member_reward_notify( RecvMemberRewardNotify param ) {
			//受信成功
			Recv_member_reward_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_member_reward_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvMemberRewardNotify> action = mRecv_member_reward_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.MEMBER_REWARD_NOTIFY, e );
				}
			}
			return true;
		}
		/// <summary>
		/// Empties the table for recv_one_member_record_notify below.
		/// </summary>
		public void Clear_Recv_one_member_record_notify_completed_once() {
			mRecv_one_member_record_notify_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv one_member_record_notify
		
		/// <summary>
		/// Handles the record of a single member; it follows the same lookup and error path as the
		/// member_record handler but uses its own table and FUNCTIONS id.
		/// </summary>
		private bool recv_one_member_record_notify( RecvOneMemberRecordNotify param ) {
			//受信成功
			Recv_one_member_record_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_one_member_record_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvOneMemberRecordNotify> action = mRecv_one_member_record_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.ONE_MEMBER_RECORD_NOTIFY, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Send new_get_all_member_data
		
		/// <summary>
		/// Leaves the sync decision to IsDefaultSync and returns whatever send reports for the
		/// built request.
		/// </summary>
		public bool send_new_get_all_member_data() {
			return send_new_get_all_member_data_sync( IsDefaultSync );
		}
		/// <summary>
		/// Builds the request in a fixed order: optional sync registration, session cookie, RPC id,
		/// common form fields, payload, then the copy into the WWW form. The payload object gets no
		/// fields here, so param carries only the JSON of an empty request object, still
		/// Base64-encoded.
		/// </summary>
		public bool send_new_get_all_member_data_sync( bool isSync ) {
			if( isSync ) {
				// Registration comes before any of the building steps, so the RPC id is already in
				// the sync list if a later step throws.
				addSyncList( (int)FUNCTIONS.NEW_GET_ALL_MEMBER_DATA );
			}
			Network.WWWNetworkParameter	param = new Network.WWWNetworkParameter( this );
			// The cookie header is set only when a session id other than string.Empty is stored;
			// otherwise the request goes out without it.
			if( mSessionID != string.Empty ) {
				param.header["Cookie"] = mSessionID;
			}
			// rpc holds the numeric id written into the form, and rpc_str the enum member's name;
			// for example FUNCTIONS.NEW_GET_ALL_MEMBER_DATA gives the string
			// "NEW_GET_ALL_MEMBER_DATA".
			param.rpc = (int)FUNCTIONS.NEW_GET_ALL_MEMBER_DATA;
			param.rpc_str = FUNCTIONS.NEW_GET_ALL_MEMBER_DATA.ToString();

			param.formdata.Add( "act", 1 );
			param.formdata.Add( "rpc", param.rpc );
			// The seq value comes from getEngine().incrementSeq(), and mSeq is bumped on the next
			// line, so each send advances both the engine's counter and this object's own counter.
			param.formdata.Add( "seq", getEngine().incrementSeq() );
			mSeq++;
			// ct, req and ver are read while the form is built: ct from
			// TimeManager.getSendServerTime, ver from ConfigManager's AppVersion, and req is 0 in
			// every send method in this file.
			param.formdata.Add( "ct", TimeManager.getSendServerTime() );
			param.formdata.Add( "req", 0 );
			param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );
			CJsonSendParamNewGetAllMemberData p = new CJsonSendParamNewGetAllMemberData();
			
			// The payload is turned into JSON by CJSONDataManager and then Base64-encoded so it
			// travels as the single form field named param.
			string pjson = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamNewGetAllMemberData>( p );
			param.formdata.Add( "param", Base64Encoder.Encode( pjson ) );
			// Every formdata entry, param included, is copied into the Unity form as a string
			// through ToString; this loop must follow the last formdata.Add, because entries added
			// after it would not reach the form.
			foreach( System.Collections.DictionaryEntry pair in param.formdata ) {
				param.form.AddField( pair.Key.ToString(), pair.Value.ToString() );
			}
			return send( param );
		}
		/// <summary>
		/// Empties the table for recv_new_get_all_member_data_r below.
		/// </summary>
		public void Clear_Recv_new_get_all_member_data_r_completed_once() {
			mRecv_new_get_all_member_data_r_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv new_get_all_member_data_r
		
		/// <summary>
		/// Handles the reply to send_new_get_all_member_data; broadcast listeners see every reply,
		/// the one-shot action only a reply handled under its sequence number.
		/// </summary>
		private bool recv_new_get_all_member_data_r( RecvNewGetAllMemberDataR param ) {
			//受信成功
			Recv_new_get_all_member_data_r_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_new_get_all_member_data_r_completed_once.ContainsKey( key ) ) {
				System.Action<RecvNewGetAllMemberDataR> action = mRecv_new_get_all_member_data_r_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.NEW_GET_ALL_MEMBER_DATA_R, e );
				}
			}
			return true;
		}
		/// <summary>
		/// Empties the table for recv_delete_member_notify below.
		/// </summary>
		public void Clear_Recv_delete_member_notify_completed_once() {
			mRecv_delete_member_notify_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv delete_member_notify
		
		/// <summary>
		/// Handles pushed member deletions; like every receive handler here it returns true whether
		/// or not the one-shot action threw.
		/// </summary>
		private bool recv_delete_member_notify( RecvDeleteMemberNotify param ) {
			//受信成功
			Recv_delete_member_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_delete_member_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvDeleteMemberNotify> action = mRecv_delete_member_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.DELETE_MEMBER_NOTIFY, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Send new_set_order_member_data
		
		/// <summary>
		/// Passes the three groups of order entries through unchanged and lets IsDefaultSync decide
		/// the sync flag.
		/// </summary>
		public bool send_new_set_order_member_data( NewSettingOrderMemberData[] starting_order_member_data, NewSettingOrderMemberData[] bench_order_member_data, NewSettingOrderMemberData[] training_order_member_data ) {
			return send_new_set_order_member_data_sync( starting_order_member_data, bench_order_member_data, training_order_member_data, IsDefaultSync );
		}
		/// <summary>
		/// Sends three separate arrays of NewSettingOrderMemberData, one each for the starting,
		/// bench and training groups, in one request; apart from the payload the form is built
		/// exactly as in the other send methods.
		/// </summary>
		public bool send_new_set_order_member_data_sync( NewSettingOrderMemberData[] starting_order_member_data, NewSettingOrderMemberData[] bench_order_member_data, NewSettingOrderMemberData[] training_order_member_data, bool isSync ) {
			if( isSync ) {
				// Adds NEW_SET_ORDER_MEMBER_DATA to the sync list only when isSync is true.
				addSyncList( (int)FUNCTIONS.NEW_SET_ORDER_MEMBER_DATA );
			}
			Network.WWWNetworkParameter	param = new Network.WWWNetworkParameter( this );
			if( mSessionID != string.Empty ) {
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)FUNCTIONS.NEW_SET_ORDER_MEMBER_DATA;
			param.rpc_str = FUNCTIONS.NEW_SET_ORDER_MEMBER_DATA.ToString();

			param.formdata.Add( "act", 1 );
			param.formdata.Add( "rpc", param.rpc );
			// As in every send, the engine's sequence and mSeq move together here.
			param.formdata.Add( "seq", getEngine().incrementSeq() );
			mSeq++;
			param.formdata.Add( "ct", TimeManager.getSendServerTime() );
			param.formdata.Add( "req", 0 );
			param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );
			CJsonSendParamNewSetOrderMemberData p = new CJsonSendParamNewSetOrderMemberData();
			
			// Each group is converted on its own: push_array is given the whole array and a lambda
			// that turns one element into its serialized form through
			// push_new_setting_order_member_data, and the result goes into the field of the same
			// name.
			p.starting_order_member_data = Serializer.push_array( starting_order_member_data, obj => Serializer.push_new_setting_order_member_data( obj ) );
			p.bench_order_member_data = Serializer.push_array( bench_order_member_data, obj => Serializer.push_new_setting_order_member_data( obj ) );
			p.training_order_member_data = Serializer.push_array( training_order_member_data, obj => Serializer.push_new_setting_order_member_data( obj ) );
			
			// The payload is serialized only after all three groups are filled in, so all three
			// reach the JSON.
			string pjson = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamNewSetOrderMemberData>( p );
			param.formdata.Add( "param", Base64Encoder.Encode( pjson ) );
			foreach( System.Collections.DictionaryEntry pair in param.formdata ) {
				param.form.AddField( pair.Key.ToString(), pair.Value.ToString() );
			}
			return send( param );
		}
		/// <summary>
		/// Empties the table for recv_new_set_order_member_data_r below.
		/// </summary>
		public void Clear_Recv_new_set_order_member_data_r_completed_once() {
			mRecv_new_set_order_member_data_r_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv new_set_order_member_data_r
		
		/// <summary>
		/// Handles the reply to the order update sent above; failures in the one-shot action are
		/// reported under NEW_SET_ORDER_MEMBER_DATA_R.
		/// </summary>
		private bool recv_new_set_order_member_data_r( RecvNewSetOrderMemberDataR param ) {
			//受信成功
			Recv_new_set_order_member_data_r_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_new_set_order_member_data_r_completed_once.ContainsKey( key ) ) {
				System.Action<RecvNewSetOrderMemberDataR> action = mRecv_new_set_order_member_data_r_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.NEW_SET_ORDER_MEMBER_DATA_R, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Send sell_member
		
		/// <summary>
		/// Takes the ids of the members to sell as one array and uses the default sync setting.
		/// </summary>
		public bool send_sell_member( ulong[] member_id ) {
			return send_sell_member_sync( member_id, IsDefaultSync );
		}
		/// <summary>
		/// Sends several member ids in one request; the rest of the form matches the other send
		/// methods.
		/// </summary>
		public bool send_sell_member_sync( ulong[] member_id, bool isSync ) {
			if( isSync ) {
				addSyncList( (int)FUNCTIONS.SELL_MEMBER );
			}
			Network.WWWNetworkParameter	param = new Network.WWWNetworkParameter( this );
			if( mSessionID != string.Empty ) {
				param.header["Cookie"] = mSessionID;
			}
			// For this request rpc is (int)FUNCTIONS.SELL_MEMBER and rpc_str is "SELL_MEMBER".
			param.rpc = (int)FUNCTIONS.SELL_MEMBER;
			param.rpc_str = FUNCTIONS.SELL_MEMBER.ToString();

			param.formdata.Add( "act", 1 );
			param.formdata.Add( "rpc", param.rpc );
			param.formdata.Add( "seq", getEngine().incrementSeq() );
			mSeq++;
			param.formdata.Add( "ct", TimeManager.getSendServerTime() );
			param.formdata.Add( "req", 0 );
			param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );
			CJsonSendParamSellMember p = new CJsonSendParamSellMember();
			
			// Each ulong id goes through push_uint64 inside push_array, not straight into the JSON
			// object.
			p.member_id = Serializer.push_array( member_id, obj => Serializer.push_uint64( obj ) );
			
			string pjson = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamSellMember>( p );
			param.formdata.Add( "param", Base64Encoder.Encode( pjson ) );
			foreach( System.Collections.DictionaryEntry pair in param.formdata ) {
				param.form.AddField( pair.Key.ToString(), pair.Value.ToString() );
			}
			return send( param );
		}
		/// <summary>
		/// Empties the table for recv_sell_member_r below.
		/// </summary>
		public void Clear_Recv_sell_member_r_completed_once() {
			mRecv_sell_member_r_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv sell_member_r
		
		/// <summary>
		/// Handles the direct reply to send_sell_member_sync.
		/// </summary>
		private bool recv_sell_member_r( RecvSellMemberR param ) {
			//受信成功
			Recv_sell_member_r_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_sell_member_r_completed_once.ContainsKey( key ) ) {
				System.Action<RecvSellMemberR> action = mRecv_sell_member_r_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.SELL_MEMBER_R, e );
				}
			}
			return true;
		}
		/// <summary>
		/// Empties the table for recv_sell_member_result_notify below.
		/// </summary>
		public void Clear_Recv_sell_member_result_notify_completed_once() {
			mRecv_sell_member_result_notify_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv sell_member_result_notify
		
		/// <summary>
		/// Handles the separate result notification for a sale; it has its own broadcast event and
		/// one-shot table apart from the sell_member_r reply.
		/// </summary>
		private bool recv_sell_member_result_notify( RecvSellMemberResultNotify param ) {
			//受信成功
			Recv_sell_member_result_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_sell_member_result_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvSellMemberResultNotify> action = mRecv_sell_member_result_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.SELL_MEMBER_RESULT_NOTIFY, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Send set_favorite_member
		
		/// <summary>
		/// Takes the ids to register and the ids to remove as two arrays and uses the default sync
		/// setting.
		/// </summary>
		public bool send_set_favorite_member( ulong[] reg_member_id, ulong[] del_member_id ) {
			return send_set_favorite_member_sync( reg_member_id, del_member_id, IsDefaultSync );
		}
		/// <summary>
		/// Registers and removes favorite ids in one request; both arrays are written to the
		/// payload independently.
		/// </summary>
		public bool send_set_favorite_member_sync( ulong[] reg_member_id, ulong[] del_member_id, bool isSync ) {
			if( isSync ) {
				addSyncList( (int)FUNCTIONS.SET_FAVORITE_MEMBER );
			}
			Network.WWWNetworkParameter	param = new Network.WWWNetworkParameter( this );
			if( mSessionID != string.Empty ) {
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)FUNCTIONS.SET_FAVORITE_MEMBER;
			param.rpc_str = FUNCTIONS.SET_FAVORITE_MEMBER.ToString();

			param.formdata.Add( "act", 1 );
			param.formdata.Add( "rpc", param.rpc );
			param.formdata.Add( "seq", getEngine().incrementSeq() );
			mSeq++;
			param.formdata.Add( "ct", TimeManager.getSendServerTime() );
			param.formdata.Add( "req", 0 );
			param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );
			CJsonSendParamSetFavoriteMember p = new CJsonSendParamSetFavoriteMember();
			
			// reg_member_id and del_member_id are each converted through push_uint64 per element,
			// the same way send_sell_member_sync converts its ids.
			p.reg_member_id = Serializer.push_array( reg_member_id, obj => Serializer.push_uint64( obj ) );
			p.del_member_id = Serializer.push_array( del_member_id, obj => Serializer.push_uint64( obj ) );
			
			string pjson = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamSetFavoriteMember>( p );
			param.formdata.Add( "param", Base64Encoder.Encode( pjson ) );
			foreach( System.Collections.DictionaryEntry pair in param.formdata ) {
				param.form.AddField( pair.Key.ToString(), pair.Value.ToString() );
			}
			return send( param );
		}
		/// <summary>
		/// Empties the table for recv_set_favorite_member_r below.
		/// </summary>
		public void Clear_Recv_set_favorite_member_r_completed_once() {
			mRecv_set_favorite_member_r_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv set_favorite_member_r
		
		/// <summary>
		/// Handles the reply to the favorite update; a one-shot action is run only when stored
		/// under the current engine sequence.
		/// </summary>
		private bool recv_set_favorite_member_r( RecvSetFavoriteMemberR param ) {
			//受信成功
			Recv_set_favorite_member_r_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_set_favorite_member_r_completed_once.ContainsKey( key ) ) {
				System.Action<RecvSetFavoriteMemberR> action = mRecv_set_favorite_member_r_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.SET_FAVORITE_MEMBER_R, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Send set_order_info
		
		/// <summary>
		/// Passes a single OrderInfo through and uses the default sync setting.
		/// </summary>
		public bool send_set_order_info( OrderInfo order_info ) {
			return send_set_order_info_sync( order_info, IsDefaultSync );
		}
		/// <summary>
		/// Sends one OrderInfo object rather than an array; only the payload step differs from the
		/// other send methods.
		/// </summary>
		public bool send_set_order_info_sync( OrderInfo order_info, bool isSync ) {
			if( isSync ) {
				addSyncList( (int)FUNCTIONS.SET_ORDER_INFO );
			}
			Network.WWWNetworkParameter	param = new Network.WWWNetworkParameter( this );
			if( mSessionID != string.Empty ) {
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)FUNCTIONS.SET_ORDER_INFO;
			param.rpc_str = FUNCTIONS.SET_ORDER_INFO.ToString();

			param.formdata.Add( "act", 1 );
			param.formdata.Add( "rpc", param.rpc );
			param.formdata.Add( "seq", getEngine().incrementSeq() );
			mSeq++;
			param.formdata.Add( "ct", TimeManager.getSendServerTime() );
			param.formdata.Add( "req", 0 );
			param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );
			CJsonSendParamSetOrderInfo p = new CJsonSendParamSetOrderInfo();
			
			// push_order_info converts the whole object at once, with no push_array step.
			p.order_info = Serializer.push_order_info( order_info );
			
			string pjson = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamSetOrderInfo>( p );
			param.formdata.Add( "param", Base64Encoder.Encode( pjson ) );
			foreach( System.Collections.DictionaryEntry pair in param.formdata ) {
				param.form.AddField( pair.Key.ToString(), pair.Value.ToString() );
			}
			return send( param );
		}
		/// <summary>
		/// Empties the table for recv_set_order_info_r below.
		/// </summary>
		public void Clear_Recv_set_order_info_r_completed_once() {
			mRecv_set_order_info_r_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv set_order_info_r
		
		/// <summary>
		/// Handles the reply to send_set_order_info_sync.
		/// </summary>
		private bool recv_set_order_info_r( RecvSetOrderInfoR param ) {
			//受信成功
			Recv_set_order_info_r_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_set_order_info_r_completed_once.ContainsKey( key ) ) {
				System.Action<RecvSetOrderInfoR> action = mRecv_set_order_info_r_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.SET_ORDER_INFO_R, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Send get_member_record
		
		/// <summary>
		/// Requests member records with no arguments, using the default sync setting.
		/// </summary>
		public bool send_get_member_record() {
			return send_get_member_record_sync( IsDefaultSync );
		}
		/// <summary>
		/// Like the other argument-free requests, the payload object is serialized without setting
		/// any field, so param holds the encoded JSON of an empty request.
		/// </summary>
		public bool send_get_member_record_sync( bool isSync ) {
			if( isSync ) {
				addSyncList( (int)FUNCTIONS.GET_MEMBER_RECORD );
			}
			Network.WWWNetworkParameter	param = new Network.WWWNetworkParameter( this );
			if( mSessionID != string.Empty ) {
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)FUNCTIONS.GET_MEMBER_RECORD;
			param.rpc_str = FUNCTIONS.GET_MEMBER_RECORD.ToString();

			param.formdata.Add( "act", 1 );
			param.formdata.Add( "rpc", param.rpc );
			param.formdata.Add( "seq", getEngine().incrementSeq() );
			mSeq++;
			param.formdata.Add( "ct", TimeManager.getSendServerTime() );
			param.formdata.Add( "req", 0 );
			param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );
			CJsonSendParamGetMemberRecord p = new CJsonSendParamGetMemberRecord();
			
			string pjson = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamGetMemberRecord>( p );
			param.formdata.Add( "param", Base64Encoder.Encode( pjson ) );
			foreach( System.Collections.DictionaryEntry pair in param.formdata ) {
				param.form.AddField( pair.Key.ToString(), pair.Value.ToString() );
			}
			return send( param );
		}
		/// <summary>
		/// Empties the table for recv_get_member_record_r below.
		/// </summary>
		public void Clear_Recv_get_member_record_r_completed_once() {
			mRecv_get_member_record_r_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv get_member_record_r
		
		/// <summary>
		/// Handles the reply carrying member records; listeners on the broadcast event receive
		/// every reply.
		/// </summary>
		private bool recv_get_member_record_r( RecvGetMemberRecordR param ) {
			//受信成功
			Recv_get_member_record_r_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_get_member_record_r_completed_once.ContainsKey( key ) ) {
				System.Action<RecvGetMemberRecordR> action = mRecv_get_member_record_r_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.GET_MEMBER_RECORD_R, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Send get_one_member_record
		
		/// <summary>
		/// Takes one member id and uses the default sync setting.
		/// </summary>
		public bool send_get_one_member_record( ulong member_id ) {
			return send_get_one_member_record_sync( member_id, IsDefaultSync );
		}
		/// <summary>
		/// Requests the record of one member; the id is the only payload value.
		/// </summary>
		public bool send_get_one_member_record_sync( ulong member_id, bool isSync ) {
			if( isSync ) {
				addSyncList( (int)FUNCTIONS.GET_ONE_MEMBER_RECORD );
			}
			Network.WWWNetworkParameter	param = new Network.WWWNetworkParameter( this );
			if( mSessionID != string.Empty ) {
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)FUNCTIONS.GET_ONE_MEMBER_RECORD;
			param.rpc_str = FUNCTIONS.GET_ONE_MEMBER_RECORD.ToString();

			param.formdata.Add( "act", 1 );
			param.formdata.Add( "rpc", param.rpc );
			param.formdata.Add( "seq", getEngine().incrementSeq() );
			mSeq++;
			param.formdata.Add( "ct", TimeManager.getSendServerTime() );
			param.formdata.Add( "req", 0 );
			param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );
			CJsonSendParamGetOneMemberRecord p = new CJsonSendParamGetOneMemberRecord();
			
			// A single id goes through push_uint64 directly, without push_array.
			p.member_id = Serializer.push_uint64( member_id );
			
			string pjson = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamGetOneMemberRecord>( p );
			param.formdata.Add( "param", Base64Encoder.Encode( pjson ) );
			foreach( System.Collections.DictionaryEntry pair in param.formdata ) {
				param.form.AddField( pair.Key.ToString(), pair.Value.ToString() );
			}
			return send( param );
		}
		/// <summary>
		/// Empties the table for recv_get_one_member_record_r below.
		/// </summary>
		public void Clear_Recv_get_one_member_record_r_completed_once() {
			mRecv_get_one_member_record_r_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv get_one_member_record_r
		
		/// <summary>
		/// Handles the reply for one member's record, reporting one-shot failures under
		/// GET_ONE_MEMBER_RECORD_R.
		/// </summary>
		private bool recv_get_one_member_record_r( RecvGetOneMemberRecordR param ) {
			//受信成功
			Recv_get_one_member_record_r_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_get_one_member_record_r_completed_once.ContainsKey( key ) ) {
				System.Action<RecvGetOneMemberRecordR> action = mRecv_get_one_member_record_r_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.GET_ONE_MEMBER_RECORD_R, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Recv get_group_all_pitcher_member_data_notify
		
		/// <summary>
		/// Empties the table read by the pitcher notification handler below it in the same region.
		/// </summary>
		public void Clear_Recv_get_group_all_pitcher_member_data_notify_completed_once() {
			mRecv_get_group_all_pitcher_member_data_notify_completed_once.Clear();
		}
		/// <summary>
		/// Handles the group-wide pitcher data notification in the usual order: broadcast first,
		/// then the optional one-shot action.
		/// </summary>
		private bool recv_get_group_all_pitcher_member_data_notify( RecvGetGroupAllPitcherMemberDataNotify param ) {
			//受信成功
			Recv_get_group_all_pitcher_member_data_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_get_group_all_pitcher_member_data_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvGetGroupAllPitcherMemberDataNotify> action = mRecv_get_group_all_pitcher_member_data_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.GET_GROUP_ALL_PITCHER_MEMBER_DATA_NOTIFY, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Recv get_group_all_batter_member_data_notify
		
		/// <summary>
		/// Empties the table read by the batter notification handler below it.
		/// </summary>
		public void Clear_Recv_get_group_all_batter_member_data_notify_completed_once() {
			mRecv_get_group_all_batter_member_data_notify_completed_once.Clear();
		}
		/// <summary>
		/// Handles the group-wide batter data notification; it has its own table and FUNCTIONS id
		/// apart from the pitcher handler.
		/// </summary>
		private bool recv_get_group_all_batter_member_data_notify( RecvGetGroupAllBatterMemberDataNotify param ) {
			//受信成功
			Recv_get_group_all_batter_member_data_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_get_group_all_batter_member_data_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvGetGroupAllBatterMemberDataNotify> action = mRecv_get_group_all_batter_member_data_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.GET_GROUP_ALL_BATTER_MEMBER_DATA_NOTIFY, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Recv get_group_my_pitcher_member_data_notify
		
		/// <summary>
		/// Empties the table read by the handler below it for the player's own pitcher data.
		/// </summary>
		public void Clear_Recv_get_group_my_pitcher_member_data_notify_completed_once() {
			mRecv_get_group_my_pitcher_member_data_notify_completed_once.Clear();
		}
		/// <summary>
		/// Handles the player's own pitcher data notification, separate from the group-wide one
		/// above.
		/// </summary>
		private bool recv_get_group_my_pitcher_member_data_notify( RecvGetGroupMyPitcherMemberDataNotify param ) {
			//受信成功
			Recv_get_group_my_pitcher_member_data_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_get_group_my_pitcher_member_data_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvGetGroupMyPitcherMemberDataNotify> action = mRecv_get_group_my_pitcher_member_data_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.GET_GROUP_MY_PITCHER_MEMBER_DATA_NOTIFY, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Recv get_group_my_batter_member_data_notify
		
		/// <summary>
		/// Empties the table read by the handler below it for the player's own batter data.
		/// </summary>
		public void Clear_Recv_get_group_my_batter_member_data_notify_completed_once() {
			mRecv_get_group_my_batter_member_data_notify_completed_once.Clear();
		}
		/// <summary>
		/// Handles the player's own batter data notification.
		/// </summary>
		private bool recv_get_group_my_batter_member_data_notify( RecvGetGroupMyBatterMemberDataNotify param ) {
			//受信成功
			Recv_get_group_my_batter_member_data_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_get_group_my_batter_member_data_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvGetGroupMyBatterMemberDataNotify> action = mRecv_get_group_my_batter_member_data_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.GET_GROUP_MY_BATTER_MEMBER_DATA_NOTIFY, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Recv get_group_all_member_season_delimiter_type_notify
		
		/// <summary>
		/// Empties the table read by the season delimiter type handler below it.
		/// </summary>
		public void Clear_Recv_get_group_all_member_season_delimiter_type_notify_completed_once() {
			mRecv_get_group_all_member_season_delimiter_type_notify_completed_once.Clear();
		}
		/// <summary>
		/// Handles the notification of the group members' season delimiter type, with its own
		/// broadcast event and one-shot table.
		/// </summary>
		private bool recv_get_group_all_member_season_delimiter_type_notify( RecvGetGroupAllMemberSeasonDelimiterTypeNotify param ) {
			//受信成功
			Recv_get_group_all_member_season_delimiter_type_notify_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_get_group_all_member_season_delimiter_type_notify_completed_once.ContainsKey( key ) ) {
				System.Action<RecvGetGroupAllMemberSeasonDelimiterTypeNotify> action = mRecv_get_group_all_member_season_delimiter_type_notify_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.GET_GROUP_ALL_MEMBER_SEASON_DELIMITER_TYPE_NOTIFY, e );
				}
			}
			return true;
		}
		#endregion
		#region RPC: Send get_group_all_member_data
		
		/// <summary>
		/// Requests all member data of the group with no arguments, using the default sync setting.
		/// </summary>
		public bool send_get_group_all_member_data() {
			return send_get_group_all_member_data_sync( IsDefaultSync );
		}
		/// <summary>
		/// Builds the group-wide request the same way as send_new_get_all_member_data_sync, with an
		/// empty payload object and GET_GROUP_ALL_MEMBER_DATA as the RPC id.
		/// </summary>
		public bool send_get_group_all_member_data_sync( bool isSync ) {
			if( isSync ) {
				addSyncList( (int)FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA );
			}
			Network.WWWNetworkParameter	param = new Network.WWWNetworkParameter( this );
			if( mSessionID != string.Empty ) {
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA;
			param.rpc_str = FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA.ToString();

			param.formdata.Add( "act", 1 );
			param.formdata.Add( "rpc", param.rpc );
			// The sequence sent here comes from the same engine counter as every other request in
			// this file.
			param.formdata.Add( "seq", getEngine().incrementSeq() );
			mSeq++;
			param.formdata.Add( "ct", TimeManager.getSendServerTime() );
			param.formdata.Add( "req", 0 );
			param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );
			CJsonSendParamGetGroupAllMemberData p = new CJsonSendParamGetGroupAllMemberData();
			
			string pjson = SydeRel.CJSONDataManager.toJSONData<CJsonSendParamGetGroupAllMemberData>( p );
			param.formdata.Add( "param", Base64Encoder.Encode( pjson ) );
			foreach( System.Collections.DictionaryEntry pair in param.formdata ) {
				param.form.AddField( pair.Key.ToString(), pair.Value.ToString() );
			}
			return send( param );
		}
		/// <summary>
		/// Empties the table for recv_get_group_all_member_data_r below.
		/// </summary>
		public void Clear_Recv_get_group_all_member_data_r_completed_once() {
			mRecv_get_group_all_member_data_r_completed_once.Clear();
		}
		#endregion
		#region RPC: Recv get_group_all_member_data_r
		
		/// <summary>
		/// Handles the reply to send_get_group_all_member_data_sync; an exception in the one-shot
		/// action is reported under GET_GROUP_ALL_MEMBER_DATA_R and the method still returns true.
		/// </summary>
		private bool recv_get_group_all_member_data_r( RecvGetGroupAllMemberDataR param ) {
			//受信成功
			Recv_get_group_all_member_data_r_completed.Call( param );
			int key = getEngine().getCurentSeq();
			if( mRecv_get_group_all_member_data_r_completed_once.ContainsKey( key ) ) {
				System.Action<RecvGetGroupAllMemberDataR> action = mRecv_get_group_all_member_data_r_completed_once[key];
				try {
					action.Invoke( param );
				} catch( System.Exception e ) {
					onExceptionRecv( (int)FUNCTIONS.GET_GROUP_ALL_MEMBER_DATA_R, e );
				}
			}
			return true;
		}
		#endregion
	}
}
