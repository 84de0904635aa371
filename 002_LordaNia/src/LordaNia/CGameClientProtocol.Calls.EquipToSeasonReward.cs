/*
 * Builds and sends form-encoded requests for a group of FUNCTIONS calls, such as SELL_EQUIP,
 * SHOP_BUY, the depot member calls and the season calls, and hands each matching server reply or
 * notification to listeners. Each send_X wrapper passes the class-wide IsDefaultSync to
 * send_X_sync. That method may register the call through addSyncList, then fills a
 * WWWNetworkParameter with the session cookie and common fields, serializes a JSON payload to
 * Base64 under "param", copies every form entry into the form and calls send. Each recv_X method
 * raises its public completion delegate, then runs at most one one-shot handler keyed by the
 * engine's current sequence number, and each Clear_ method empties one such table. The session id,
 * the engine sequence counter and mSeq are shared by all senders.
 */
using System;
using System.Collections;
using Network;
using SydeRel;

namespace LordaNia
{
    public partial class CGameClientProtocol : Network.BaseWWWProtocol
    {
        /// <summary>
        /// Takes a parsed RecvGetEquipPresentListNotify and gives it first to every subscriber of
        /// the public completion delegate. It then gives it to at most one one-shot handler stored
        /// under the engine's current sequence number. The result is true whether or not any
        /// handler existed.
        /// </summary>
        private bool recv_get_equip_present_list_notify(RecvGetEquipPresentListNotify param)
        {
            // The delegate is raised outside the try block below. An exception thrown by any
            // subscriber therefore leaves this method at once, and the sequence-keyed handler
            // never runs for this message.
            if (Recv_get_equip_present_list_notify_completed != null)
                Recv_get_equip_present_list_notify_completed(param);
            // getCurentSeq reads the engine counter that every send method in this class advances
            // through incrementSeq. Lookups here are keyed by the same numbering that goes out in
            // the "seq" form field.
            var seq = getEngine().getCurentSeq();
            // Because the key is checked first, a message with no handler stored under the current
            // sequence ends after the delegate call, with nothing further run.
            if (mRecv_get_equip_present_list_notify_completed_once.ContainsKey(seq))
            {
                // The handler is read but not taken out of the table, so it remains stored after
                // it runs.
                var method = mRecv_get_equip_present_list_notify_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A throwing one-shot handler is caught here and passed with the constant
                    // 20554 to onExceptionRecv. Its failure does not stop the method from
                    // returning true.
                    onExceptionRecv( 20554, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Public entry for SELL_EQUIP. It passes the id list and the class-wide IsDefaultSync to
        /// send_sell_equip_sync, so a caller needing a specific sync choice calls the _sync form
        /// directly.
        /// </summary>
        public bool send_sell_equip( UInt64 [] equip_unique_id_list )
        {
            return send_sell_equip_sync( equip_unique_id_list, IsDefaultSync );
        }
        /// <summary>
        /// Builds and sends one SELL_EQUIP request. The order is sync registration, header, common
        /// fields, payload, Base64 "param", and only then the copy of formdata into form. The copy
        /// loop reads only what formdata already holds.
        /// </summary>
        public bool send_sell_equip_sync( UInt64 [] equip_unique_id_list, bool isSync )
        {
            if( isSync )
            {
                // addSyncList is called only when isSync is true, before any request data exists;
                // with false the request goes out without that registration. Both false arguments
                // are passed as they stand in every sender here.
                addSyncList( (int)FUNCTIONS.SELL_EQUIP, false, false );
            }
        //========================================
        // Content : アイテム売却
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            // The session id is sent as the Cookie header only when it is not the empty string.
            // With an empty id, this code adds no Cookie header to the request.
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            // rpc holds the numeric FUNCTIONS value and rpc_str the enum member's name, so rpc_str
            // is "SELL_EQUIP" here. The numeric form is repeated below as the "rpc" form field.
            rpc_param.rpc = ( int )FUNCTIONS.SELL_EQUIP;
            rpc_param.rpc_str = FUNCTIONS.SELL_EQUIP.ToString();
            // Every request built in this class sends act as 1 and req as 0. Only rpc, seq, ct,
            // ver and param differ between calls.
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            // The value returned by incrementSeq becomes the "seq" field, and mSeq goes up by one
            // beside it. Each request built therefore advances mSeq exactly once, before send runs
            // and whatever send returns.
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            mSeq++;
            // ct comes from TimeManager.getSendServerTime and ver from
            // ConfigManager.Instance.AppVersion. Both are read while the request is being
            // assembled, not when it is delivered.
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamSellEquip json_send_param = new CJsonSendParamSellEquip();
            // ペイロードパラメータに値を設定.
            json_send_param.equip_unique_id_list = Serializer.push_array<UInt64, string>( equip_unique_id_list, ( UInt64 obj ) => { return Serializer.push_uint64( obj ); } );

            // The id list was converted element by element above, with push_uint64 as the
            // converter from each UInt64 to a string. The filled payload object is now turned into
            // JSON text, which is Base64-encoded before being stored as "param".
            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            // Each formdata entry, "param" included, is written into form as a string field, with
            // ToString applied to key and value. For example, the boxed integer 1 stored under
            // "act" becomes the field "act" with value "1".
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            // The result of send is returned unchanged, and this method adds no retry or check of
            // its own.
            return send( rpc_param );
        }
        /// <summary>
        /// Empties the whole one-shot table for SELL_EQUIP replies at once. Handlers under every
        /// sequence number are dropped, not only the one for the current sequence.
        /// </summary>
        public void Clear_Recv_sell_equip_r_completed_once()
        {
            mRecv_sell_equip_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the SELL_EQUIP reply to subscribers of Recv_sell_equip_r_completed first,
        /// then to the one-shot handler stored for the current sequence, if one exists.
        /// </summary>
        private bool recv_sell_equip_r(RecvSellEquipR param)
        {
            if (Recv_sell_equip_r_completed != null)
                Recv_sell_equip_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_sell_equip_r_completed_once.ContainsKey(seq))
            {
                // The entry is not removed here. Another message of this kind processed while the
                // engine still reports the same sequence would run the same handler again, until
                // Clear_Recv_sell_equip_r_completed_once empties the table.
                var method = mRecv_sell_equip_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // Each receive method reports its handler's exception with its own constant;
                    // this one uses 20556.
                    onExceptionRecv( 20556, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Drops every one-shot handler waiting for the sell-equip result notification, across all
        /// sequence numbers.
        /// </summary>
        public void Clear_Recv_sell_equip_result_notify_completed_once()
        {
            mRecv_sell_equip_result_notify_completed_once.Clear();
        }
        /// <summary>
        /// Uses the same dispatch order as the reply handlers: the public delegate, then the
        /// sequence-keyed handler. Only the sequence-keyed handler is wrapped in try/catch.
        /// </summary>
        private bool recv_sell_equip_result_notify(RecvSellEquipResultNotify param)
        {
            if (Recv_sell_equip_result_notify_completed != null)
                Recv_sell_equip_result_notify_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_sell_equip_result_notify_completed_once.ContainsKey(seq))
            {
                var method = mRecv_sell_equip_result_notify_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is passed on with 20557 and handled here, so the caller
                    // still receives true.
                    onExceptionRecv( 20557, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Takes no arguments because nothing is assigned to the GET_SHOP_LIST payload.
        /// </summary>
        public bool send_get_shop_list()
        {
            return send_get_shop_list_sync( IsDefaultSync );
        }
        /// <summary>
        /// Builds GET_SHOP_LIST with the same common fields as the other requests. The payload
        /// object is created and serialized without any field set, so "param" still carries the
        /// Base64 of whatever JSON CJSONDataManager produces for a fresh CJsonSendParamGetShopList.
        /// </summary>
        public bool send_get_shop_list_sync( bool isSync )
        {
            if( isSync )
            {
                addSyncList( (int)FUNCTIONS.GET_SHOP_LIST, false, false );
            }
        //========================================
        // Content : ショップ一覧取得
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            rpc_param.rpc = ( int )FUNCTIONS.GET_SHOP_LIST;
            rpc_param.rpc_str = FUNCTIONS.GET_SHOP_LIST.ToString();
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            // mSeq is advanced here as well, so a shop list request moves the same counter as
            // every other call in this class.
            mSeq++;
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamGetShopList json_send_param = new CJsonSendParamGetShopList();
            // ペイロードパラメータに値を設定.

            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            // The form is filled only after "param" is in formdata, the same ordering every sender
            // in this class keeps.
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            // Whatever send returns passes straight back through send_get_shop_list to its caller.
            return send( rpc_param );
        }
        /// <summary>
        /// Clears all pending one-shot handlers for the shop list reply, whatever sequence they
        /// were stored under.
        /// </summary>
        public void Clear_Recv_get_shop_list_r_completed_once()
        {
            mRecv_get_shop_list_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the shop list reply. The lookup key is the engine sequence at the moment this
        /// runs, so a handler stored under any other sequence is not called.
        /// </summary>
        private bool recv_get_shop_list_r(RecvGetShopListR param)
        {
            if (Recv_get_shop_list_r_completed != null)
                Recv_get_shop_list_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_get_shop_list_r_completed_once.ContainsKey(seq))
            {
                var method = mRecv_get_shop_list_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // An exception from the one-shot handler is reported with 21002.
                    onExceptionRecv( 21002, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Forwards the lineup id, purchase count, amount and linkage token to send_shop_buy_sync
        /// with IsDefaultSync.
        /// </summary>
        public bool send_shop_buy( UInt32 lineup_id, UInt32 buy_num, UInt32 buy_amount, string linkage_token )
        {
            return send_shop_buy_sync( lineup_id, buy_num, buy_amount, linkage_token, IsDefaultSync );
        }
        /// <summary>
        /// Unlike the list-based senders, each SHOP_BUY argument is converted by its own Serializer
        /// call. The JSON, Base64 and form copy steps match send_sell_equip_sync.
        /// </summary>
        public bool send_shop_buy_sync( UInt32 lineup_id, UInt32 buy_num, UInt32 buy_amount, string linkage_token, bool isSync )
        {
            if( isSync )
            {
                addSyncList( (int)FUNCTIONS.SHOP_BUY, false, false );
            }
        //========================================
        // PARAM
        // LineupId : 0～ : ラインナップID
        // BuyNum : 0 : 購入数
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            // As in the other senders, an empty session id leaves the Cookie header unset.
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            rpc_param.rpc = ( int )FUNCTIONS.SHOP_BUY;
            rpc_param.rpc_str = FUNCTIONS.SHOP_BUY.ToString();
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            mSeq++;
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamShopBuy json_send_param = new CJsonSendParamShopBuy();
            // ペイロードパラメータに値を設定.
            json_send_param.lineup_id = Serializer.push_uint32( lineup_id );
            // buy_num and buy_amount each go through push_uint32 in the same way as lineup_id.
            // This method does not compare them with each other or reject zero.
            json_send_param.buy_num = Serializer.push_uint32( buy_num );
            json_send_param.buy_amount = Serializer.push_uint32( buy_amount );
            // linkage_token is the only field in this file given a second argument, 256, when
            // passed to push_string. How that number is applied is decided inside push_string.
            json_send_param.linkage_token = Serializer.push_string( linkage_token, 256 );

            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            // Copying runs after all four payload fields have been serialized and encoded into
            // "param".
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            return send( rpc_param );
        }
        /// <summary>
        /// Clears all one-shot handlers for the SHOP_BUY reply.
        /// </summary>
        public void Clear_Recv_shop_buy_r_completed_once()
        {
            mRecv_shop_buy_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the SHOP_BUY reply to the public delegate, then to a handler stored under the
        /// current sequence.
        /// </summary>
        private bool recv_shop_buy_r(RecvShopBuyR param)
        {
            if (Recv_shop_buy_r_completed != null)
                Recv_shop_buy_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_shop_buy_r_completed_once.ContainsKey(seq))
            {
                var method = mRecv_shop_buy_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A failing one-shot handler is reported with 21004, and the method still
                    // returns true.
                    onExceptionRecv( 21004, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Clears every one-shot handler waiting for the shop lineup notification.
        /// </summary>
        public void Clear_Recv_shop_lineup_data_list_notify_completed_once()
        {
            mRecv_shop_lineup_data_list_notify_completed_once.Clear();
        }
        /// <summary>
        /// Notifications use the same sequence lookup as replies. A one-shot handler runs only if
        /// one is stored under the sequence the engine reports when the notification is processed.
        /// </summary>
        private bool recv_shop_lineup_data_list_notify(RecvShopLineupDataListNotify param)
        {
            if (Recv_shop_lineup_data_list_notify_completed != null)
                Recv_shop_lineup_data_list_notify_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_shop_lineup_data_list_notify_completed_once.ContainsKey(seq))
            {
                var method = mRecv_shop_lineup_data_list_notify_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 21101.
                    onExceptionRecv( 21101, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Clears pending one-shot handlers for the shop purchase result notification.
        /// </summary>
        public void Clear_Recv_shop_buy_result_notify_completed_once()
        {
            mRecv_shop_buy_result_notify_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the purchase result notification. An exception raised by a delegate
        /// subscriber is not caught here.
        /// </summary>
        private bool recv_shop_buy_result_notify(RecvShopBuyResultNotify param)
        {
            if (Recv_shop_buy_result_notify_completed != null)
                Recv_shop_buy_result_notify_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_shop_buy_result_notify_completed_once.ContainsKey(seq))
            {
                var method = mRecv_shop_buy_result_notify_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 21103.
                    onExceptionRecv( 21103, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Public entry for SELL_DEPOT_MEMBER, forwarding the depot member id list with
        /// IsDefaultSync.
        /// </summary>
        public bool send_sell_depot_member( UInt64 [] depot_member_id_list )
        {
            return send_sell_depot_member_sync( depot_member_id_list, IsDefaultSync );
        }
        /// <summary>
        /// Built exactly like send_sell_equip_sync except for two things: the FUNCTIONS value, and
        /// a payload type whose id list field is filled from depot_member_id_list.
        /// </summary>
        public bool send_sell_depot_member_sync( UInt64 [] depot_member_id_list, bool isSync )
        {
            if( isSync )
            {
                addSyncList( (int)FUNCTIONS.SELL_DEPOT_MEMBER, false, false );
            }
        //========================================
        // Content : 倉庫キャラクター売却
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            rpc_param.rpc = ( int )FUNCTIONS.SELL_DEPOT_MEMBER;
            rpc_param.rpc_str = FUNCTIONS.SELL_DEPOT_MEMBER.ToString();
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            mSeq++;
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamSellDepotMember json_send_param = new CJsonSendParamSellDepotMember();
            // ペイロードパラメータに値を設定.
            json_send_param.depot_member_id_list = Serializer.push_array<UInt64, string>( depot_member_id_list, ( UInt64 obj ) => { return Serializer.push_uint64( obj ); } );

            // Each depot member id has been converted with push_uint64 through push_array above.
            // The payload now becomes JSON.
            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            return send( rpc_param );
        }
        /// <summary>
        /// Clears all one-shot handlers for the depot member sale reply.
        /// </summary>
        public void Clear_Recv_sell_depot_member_r_completed_once()
        {
            mRecv_sell_depot_member_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the SELL_DEPOT_MEMBER reply in the same order as the other receive methods.
        /// </summary>
        private bool recv_sell_depot_member_r(RecvSellDepotMemberR param)
        {
            if (Recv_sell_depot_member_r_completed != null)
                Recv_sell_depot_member_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_sell_depot_member_r_completed_once.ContainsKey(seq))
            {
                // Reading the entry leaves it stored; only
                // Clear_Recv_sell_depot_member_r_completed_once removes it.
                var method = mRecv_sell_depot_member_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 22002.
                    onExceptionRecv( 22002, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Forwards depot member ids for CONTRACT_DEPOT_MEMBER with IsDefaultSync.
        /// </summary>
        public bool send_contract_depot_member( UInt64 [] depot_member_id_list )
        {
            return send_contract_depot_member_sync( depot_member_id_list, IsDefaultSync );
        }
        /// <summary>
        /// Same construction as the depot sale request. Only the FUNCTIONS value
        /// CONTRACT_DEPOT_MEMBER and the payload type CJsonSendParamContractDepotMember differ.
        /// </summary>
        public bool send_contract_depot_member_sync( UInt64 [] depot_member_id_list, bool isSync )
        {
            if( isSync )
            {
                // The CONTRACT_DEPOT_MEMBER id goes to the sync list only when isSync is true.
                addSyncList( (int)FUNCTIONS.CONTRACT_DEPOT_MEMBER, false, false );
            }
        //========================================
        // Content : 倉庫キャラクター契約
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            rpc_param.rpc = ( int )FUNCTIONS.CONTRACT_DEPOT_MEMBER;
            rpc_param.rpc_str = FUNCTIONS.CONTRACT_DEPOT_MEMBER.ToString();
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            mSeq++;
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamContractDepotMember json_send_param = new CJsonSendParamContractDepotMember();
            // ペイロードパラメータに値を設定.
            json_send_param.depot_member_id_list = Serializer.push_array<UInt64, string>( depot_member_id_list, ( UInt64 obj ) => { return Serializer.push_uint64( obj ); } );

            // The id list, already converted to strings above, is serialized to JSON here ahead of
            // Base64 encoding.
            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            return send( rpc_param );
        }
        /// <summary>
        /// Clears all one-shot handlers for the contract reply.
        /// </summary>
        public void Clear_Recv_contract_depot_member_r_completed_once()
        {
            mRecv_contract_depot_member_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the CONTRACT_DEPOT_MEMBER reply to the delegate and then to the handler for
        /// the current sequence.
        /// </summary>
        private bool recv_contract_depot_member_r(RecvContractDepotMemberR param)
        {
            if (Recv_contract_depot_member_r_completed != null)
                Recv_contract_depot_member_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_contract_depot_member_r_completed_once.ContainsKey(seq))
            {
                var method = mRecv_contract_depot_member_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 22004.
                    onExceptionRecv( 22004, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Forwards depot member ids for UPDATE_DEPOT_MEMBER_NEW_FLAG with IsDefaultSync.
        /// </summary>
        public bool send_update_depot_member_new_flag( UInt64 [] depot_member_id_list )
        {
            return send_update_depot_member_new_flag_sync( depot_member_id_list, IsDefaultSync );
        }
        /// <summary>
        /// A third sender built on the same depot member id list shape; only the FUNCTIONS value
        /// and payload type change.
        /// </summary>
        public bool send_update_depot_member_new_flag_sync( UInt64 [] depot_member_id_list, bool isSync )
        {
            if( isSync )
            {
                addSyncList( (int)FUNCTIONS.UPDATE_DEPOT_MEMBER_NEW_FLAG, false, false );
            }
        //========================================
        // Content : 倉庫キャラクター New解除
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            rpc_param.rpc = ( int )FUNCTIONS.UPDATE_DEPOT_MEMBER_NEW_FLAG;
            rpc_param.rpc_str = FUNCTIONS.UPDATE_DEPOT_MEMBER_NEW_FLAG.ToString();
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            // As in every sender here, mSeq moves by one for each request built.
            mSeq++;
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamUpdateDepotMemberNewFlag json_send_param = new CJsonSendParamUpdateDepotMemberNewFlag();
            // ペイロードパラメータに値を設定.
            json_send_param.depot_member_id_list = Serializer.push_array<UInt64, string>( depot_member_id_list, ( UInt64 obj ) => { return Serializer.push_uint64( obj ); } );

            // The converted id list is turned into JSON here and then Base64-encoded as "param".
            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            return send( rpc_param );
        }
        /// <summary>
        /// Clears all one-shot handlers for the new-flag update reply.
        /// </summary>
        public void Clear_Recv_update_depot_member_new_flag_r_completed_once()
        {
            mRecv_update_depot_member_new_flag_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the UPDATE_DEPOT_MEMBER_NEW_FLAG reply in the usual delegate-then-handler
        /// order.
        /// </summary>
        private bool recv_update_depot_member_new_flag_r(RecvUpdateDepotMemberNewFlagR param)
        {
            if (Recv_update_depot_member_new_flag_r_completed != null)
                Recv_update_depot_member_new_flag_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_update_depot_member_new_flag_r_completed_once.ContainsKey(seq))
            {
                var method = mRecv_update_depot_member_new_flag_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 22006.
                    onExceptionRecv( 22006, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Clears one-shot handlers for the depot member list notification.
        /// </summary>
        public void Clear_Recv_depot_member_data_list_notify_completed_once()
        {
            mRecv_depot_member_data_list_notify_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the depot member list notification. A handler runs only when one is stored
        /// under the engine's current sequence.
        /// </summary>
        private bool recv_depot_member_data_list_notify(RecvDepotMemberDataListNotify param)
        {
            if (Recv_depot_member_data_list_notify_completed != null)
                Recv_depot_member_data_list_notify_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_depot_member_data_list_notify_completed_once.ContainsKey(seq))
            {
                var method = mRecv_depot_member_data_list_notify_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 22101.
                    onExceptionRecv( 22101, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Clears one-shot handlers for the depot member sale result notification.
        /// </summary>
        public void Clear_Recv_sell_depot_member_result_notify_completed_once()
        {
            mRecv_sell_depot_member_result_notify_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the depot sale result notification in the same delegate-then-handler order as
        /// the other notifications.
        /// </summary>
        private bool recv_sell_depot_member_result_notify(RecvSellDepotMemberResultNotify param)
        {
            if (Recv_sell_depot_member_result_notify_completed != null)
                Recv_sell_depot_member_result_notify_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_sell_depot_member_result_notify_completed_once.ContainsKey(seq))
            {
                var method = mRecv_sell_depot_member_result_notify_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 22102.
                    onExceptionRecv( 22102, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Clears one-shot handlers for the added depot member notification.
        /// </summary>
        public void Clear_Recv_add_depot_member_data_list_notify_completed_once()
        {
            mRecv_add_depot_member_data_list_notify_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the added depot member notification. Delegate subscriber exceptions
        /// propagate, and handler exceptions are caught.
        /// </summary>
        private bool recv_add_depot_member_data_list_notify(RecvAddDepotMemberDataListNotify param)
        {
            if (Recv_add_depot_member_data_list_notify_completed != null)
                Recv_add_depot_member_data_list_notify_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_add_depot_member_data_list_notify_completed_once.ContainsKey(seq))
            {
                var method = mRecv_add_depot_member_data_list_notify_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 22103.
                    onExceptionRecv( 22103, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Forwards GET_SWITCH_SEASON_DATA with IsDefaultSync. No arguments are needed because
        /// nothing is assigned to its payload.
        /// </summary>
        public bool send_get_switch_season_data()
        {
            return send_get_switch_season_data_sync( IsDefaultSync );
        }
        /// <summary>
        /// Same shape as send_get_shop_list_sync: the common fields plus an empty payload,
        /// serialized and Base64-encoded into "param".
        /// </summary>
        public bool send_get_switch_season_data_sync( bool isSync )
        {
            if( isSync )
            {
                addSyncList( (int)FUNCTIONS.GET_SWITCH_SEASON_DATA, false, false );
            }
        //========================================
        // Content : 切り替えシーズンデータ取得
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            rpc_param.rpc = ( int )FUNCTIONS.GET_SWITCH_SEASON_DATA;
            rpc_param.rpc_str = FUNCTIONS.GET_SWITCH_SEASON_DATA.ToString();
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            mSeq++;
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamGetSwitchSeasonData json_send_param = new CJsonSendParamGetSwitchSeasonData();
            // ペイロードパラメータに値を設定.

            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            // The form is copied from formdata only after "param" has been added.
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            return send( rpc_param );
        }
        /// <summary>
        /// Clears all one-shot handlers for the switch season data reply.
        /// </summary>
        public void Clear_Recv_get_switch_season_data_r_completed_once()
        {
            mRecv_get_switch_season_data_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the GET_SWITCH_SEASON_DATA reply to the delegate, then to the current
        /// sequence's handler.
        /// </summary>
        private bool recv_get_switch_season_data_r(RecvGetSwitchSeasonDataR param)
        {
            if (Recv_get_switch_season_data_r_completed != null)
                Recv_get_switch_season_data_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_get_switch_season_data_r_completed_once.ContainsKey(seq))
            {
                var method = mRecv_get_switch_season_data_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 23001.
                    onExceptionRecv( 23001, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Forwards SHOW_SWITCH_SEASON with IsDefaultSync and takes no arguments.
        /// </summary>
        public bool send_show_switch_season()
        {
            return send_show_switch_season_sync( IsDefaultSync );
        }
        /// <summary>
        /// Builds SHOW_SWITCH_SEASON with an empty payload, in the same step order as the other
        /// senders.
        /// </summary>
        public bool send_show_switch_season_sync( bool isSync )
        {
            if( isSync )
            {
                addSyncList( (int)FUNCTIONS.SHOW_SWITCH_SEASON, false, false );
            }
        //========================================
        // Content : 切り替えシーズン演出表示
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            rpc_param.rpc = ( int )FUNCTIONS.SHOW_SWITCH_SEASON;
            rpc_param.rpc_str = FUNCTIONS.SHOW_SWITCH_SEASON.ToString();
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            mSeq++;
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamShowSwitchSeason json_send_param = new CJsonSendParamShowSwitchSeason();
            // ペイロードパラメータに値を設定.

            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            return send( rpc_param );
        }
        /// <summary>
        /// Clears all one-shot handlers for the SHOW_SWITCH_SEASON reply.
        /// </summary>
        public void Clear_Recv_show_switch_season_r_completed_once()
        {
            mRecv_show_switch_season_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the SHOW_SWITCH_SEASON reply in the usual order.
        /// </summary>
        private bool recv_show_switch_season_r(RecvShowSwitchSeasonR param)
        {
            if (Recv_show_switch_season_r_completed != null)
                Recv_show_switch_season_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_show_switch_season_r_completed_once.ContainsKey(seq))
            {
                var method = mRecv_show_switch_season_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 23003.
                    onExceptionRecv( 23003, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Forwards GET_SWITCH_SEASON with IsDefaultSync.
        /// </summary>
        public bool send_get_switch_season()
        {
            return send_get_switch_season_sync( IsDefaultSync );
        }
        /// <summary>
        /// Builds GET_SWITCH_SEASON with an empty payload and the common fields, following the step
        /// order used throughout this class.
        /// </summary>
        public bool send_get_switch_season_sync( bool isSync )
        {
            if( isSync )
            {
                addSyncList( (int)FUNCTIONS.GET_SWITCH_SEASON, false, false );
            }
        //========================================
        // 切り替えイベント
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            rpc_param.rpc = ( int )FUNCTIONS.GET_SWITCH_SEASON;
            rpc_param.rpc_str = FUNCTIONS.GET_SWITCH_SEASON.ToString();
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            mSeq++;
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamGetSwitchSeason json_send_param = new CJsonSendParamGetSwitchSeason();
            // ペイロードパラメータに値を設定.

            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            return send( rpc_param );
        }
        /// <summary>
        /// Clears all one-shot handlers for the GET_SWITCH_SEASON reply.
        /// </summary>
        public void Clear_Recv_get_switch_season_r_completed_once()
        {
            mRecv_get_switch_season_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the GET_SWITCH_SEASON reply to the delegate, then to the handler for the
        /// current sequence.
        /// </summary>
        private bool recv_get_switch_season_r(RecvGetSwitchSeasonR param)
        {
            if (Recv_get_switch_season_r_completed != null)
                Recv_get_switch_season_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_get_switch_season_r_completed_once.ContainsKey(seq))
            {
                var method = mRecv_get_switch_season_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 23005.
                    onExceptionRecv( 23005, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Forwards GET_SEASON_REWARD with IsDefaultSync and takes no arguments.
        /// </summary>
        public bool send_get_season_reward()
        {
            return send_get_season_reward_sync( IsDefaultSync );
        }
        /// <summary>
        /// Builds GET_SEASON_REWARD with an empty payload. As in every sender, the request is sent
        /// only after the form copy.
        /// </summary>
        public bool send_get_season_reward_sync( bool isSync )
        {
            if( isSync )
            {
                addSyncList( (int)FUNCTIONS.GET_SEASON_REWARD, false, false );
            }
        //========================================
        // Content : シーズン報酬取得
        //========================================
            // 送信データ作成.
            WWWNetworkParameter rpc_param = new WWWNetworkParameter( this );
            if( mSessionID != string.Empty )
            {
                rpc_param.header[ "Cookie" ] = mSessionID;
            }
            rpc_param.rpc = ( int )FUNCTIONS.GET_SEASON_REWARD;
            rpc_param.rpc_str = FUNCTIONS.GET_SEASON_REWARD.ToString();
            rpc_param.formdata.Add( "act", 1 );
            rpc_param.formdata.Add( "rpc", rpc_param.rpc );
            rpc_param.formdata.Add( "seq", getEngine().incrementSeq() );
            mSeq++;
            rpc_param.formdata.Add( "ct", TimeManager.getSendServerTime() );
            rpc_param.formdata.Add( "req", 0 );
            rpc_param.formdata.Add( "ver", ConfigManager.Instance.AppVersion );

            // ペイロード作成.
            // 送信ペイロードパラメータ初期化.
            CJsonSendParamGetSeasonReward json_send_param = new CJsonSendParamGetSeasonReward();
            // ペイロードパラメータに値を設定.

            string strParam = CJSONDataManager.toJSONData( json_send_param );

            // 送信パラメータ登録.
            rpc_param.formdata.Add( "param", Base64Encoder.Encode( strParam ) );
            foreach( DictionaryEntry item in rpc_param.formdata )
            {
				rpc_param.form.AddField( item.Key.ToString(), item.Value.ToString() );
            }

            return send( rpc_param );
        }
        /// <summary>
        /// Clears all one-shot handlers for the season reward reply.
        /// </summary>
        public void Clear_Recv_get_season_reward_r_completed_once()
        {
            mRecv_get_season_reward_r_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the GET_SEASON_REWARD reply to the delegate, then to the handler for the
        /// current sequence.
        /// </summary>
        private bool recv_get_season_reward_r(RecvGetSeasonRewardR param)
        {
            if (Recv_get_season_reward_r_completed != null)
                Recv_get_season_reward_r_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_get_season_reward_r_completed_once.ContainsKey(seq))
            {
                var method = mRecv_get_season_reward_r_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 23007.
                    onExceptionRecv( 23007, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Clears one-shot handlers for the season ranking notification.
        /// </summary>
        public void Clear_Recv_season_ranking_notify_completed_once()
        {
            mRecv_season_ranking_notify_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the season ranking notification. The handler lookup uses the engine's current
        /// sequence when the notification is processed.
        /// </summary>
        private bool recv_season_ranking_notify(RecvSeasonRankingNotify param)
        {
            if (Recv_season_ranking_notify_completed != null)
                Recv_season_ranking_notify_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_season_ranking_notify_completed_once.ContainsKey(seq))
            {
                var method = mRecv_season_ranking_notify_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 23100.
                    onExceptionRecv( 23100, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Clears one-shot handlers for the season reward notification.
        /// </summary>
        public void Clear_Recv_season_reward_notify_completed_once()
        {
            mRecv_season_reward_notify_completed_once.Clear();
        }
        /// <summary>
        /// Dispatches the season reward notification in the same delegate-then-handler order.
        /// </summary>
        private bool recv_season_reward_notify(RecvSeasonRewardNotify param)
        {
            if (Recv_season_reward_notify_completed != null)
                Recv_season_reward_notify_completed(param);
            var seq = getEngine().getCurentSeq();
            if (mRecv_season_reward_notify_completed_once.ContainsKey(seq))
            {
                var method = mRecv_season_reward_notify_completed_once[seq];
                try
                {
                    method(param);
                }
                catch( Exception e )
                {
                    // A handler exception is reported with 23101, and true is still returned.
                    onExceptionRecv( 23101, e );
                }
            }
            return true;
        }
        /// <summary>
        /// Clears the one-shot handlers for the season skill notification across all sequence
        /// numbers.
        /// </summary>
        public void Clear_Recv_season_skill_notify_completed_once()
        {
            mRecv_season_skill_notify_completed_once.Clear();
        }
    };
}
