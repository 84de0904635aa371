#if true
using System;
using System.Collections;
using System.Net;

using UnityEngine;
using SydeRel;

namespace LordaNia
{
    public partial class CGameClientProtocol : Network.BaseWWWProtocol
    {

        /// <summary>
        /// 建物を削除する
        /// </summary>>
        public bool send_remove_building_sync(
              UInt64 building_unique_id
            , bool isSync)
        {
            if (isSync) {
                addSyncList((int)FUNCTIONS.REMOVE_BUILDING);
            }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);

            if (mSessionID != String.Empty) {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)FUNCTIONS.REMOVE_BUILDING;
            param.rpc_str = FUNCTIONS.REMOVE_BUILDING.ToString();

            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param.formdata.Add("ct",  TimeManager.getSendServerTime());
            param.formdata.Add("req", 0); // HttpRequestはサーバとの通信を1度だけ行うのでreq=0
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

            // 送信用Jsonの構造体
            CGameClientProtocol.CJsonSendParamRemoveBuilding send_data_struct = new CGameClientProtocol.CJsonSendParamRemoveBuilding();

            send_data_struct.building_unique_id = Serializer.push_uint64(building_unique_id);

            string send_data_str = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamRemoveBuilding>(send_data_struct);
            param.formdata.Add("param", Base64Encoder.Encode(send_data_str));

            foreach (DictionaryEntry entry in param.formdata)
            {
                // formdataに情報を詰める
                param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
            }

            return send(param);
        }

#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_remove_building_r_completed_once()
        {
            mRecv_remove_building_r_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_remove_building_r(
            RecvRemoveBuildingR param)
        {
            // 差分通知取得コールバック
            Recv_remove_building_r_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_remove_building_r_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvRemoveBuildingR> act = mRecv_remove_building_r_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.REMOVE_BUILDING_R, ex);
                }
            }
            return true;
        }


        /// <summary>
        /// 建物売却
        /// </summary>>
        public bool send_sell_building(
              System.UInt32 building_id
            , System.UInt32 sell_num )
        {
            return send_sell_building_sync(building_id, sell_num, IsDefaultSync);
        }

        /// <summary>
        /// 建物売却
        /// </summary>>
        public bool send_sell_building_sync(
              System.UInt32 building_id
            , System.UInt32 sell_num
            , bool isSync)
        {
            if (isSync) {
                addSyncList((int)FUNCTIONS.SELL_BUILDING);
            }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);

            if (mSessionID != String.Empty) {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)FUNCTIONS.SELL_BUILDING;
            param.rpc_str = FUNCTIONS.SELL_BUILDING.ToString();

            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param.formdata.Add("ct",  TimeManager.getSendServerTime());
            param.formdata.Add("req", 0); // HttpRequestはサーバとの通信を1度だけ行うのでreq=0
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

            // 送信用Jsonの構造体
            CGameClientProtocol.CJsonSendParamSellBuilding send_data_struct = new CGameClientProtocol.CJsonSendParamSellBuilding();

            send_data_struct.building_id = Serializer.push_uint32(building_id);
            send_data_struct.sell_num = Serializer.push_uint32(sell_num);

            string send_data_str = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamSellBuilding>(send_data_struct);
            param.formdata.Add("param", Base64Encoder.Encode(send_data_str));

            foreach (DictionaryEntry entry in param.formdata)
            {
                // formdataに情報を詰める
                param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
            }

            return send(param);
        }

#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_sell_building_r_completed_once()
        {
            mRecv_sell_building_r_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_sell_building_r(
            RecvSellBuildingR param)
        {
            // 差分通知取得コールバック
            Recv_sell_building_r_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_sell_building_r_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvSellBuildingR> act = mRecv_sell_building_r_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.SELL_BUILDING_R, ex);
                }
            }
            return true;
        }


        /// <summary>
        /// 建物状態確認
        /// </summary>>
        public bool send_check_building_status(
              System.UInt64[] building_unique_id )
        {
            return send_check_building_status_sync(building_unique_id, IsDefaultSync);
        }

        /// <summary>
        /// 建物状態確認
        /// </summary>>
        public bool send_check_building_status_sync(
              System.UInt64[] building_unique_id
            , bool isSync)
        {
            if (isSync) {
                addSyncList((int)FUNCTIONS.CHECK_BUILDING_STATUS);
            }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);

            if (mSessionID != String.Empty) {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)FUNCTIONS.CHECK_BUILDING_STATUS;
            param.rpc_str = FUNCTIONS.CHECK_BUILDING_STATUS.ToString();

            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param.formdata.Add("ct",  TimeManager.getSendServerTime());
            param.formdata.Add("req", 0); // HttpRequestはサーバとの通信を1度だけ行うのでreq=0
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

            // 送信用Jsonの構造体
            CGameClientProtocol.CJsonSendParamCheckBuildingStatus send_data_struct = new CGameClientProtocol.CJsonSendParamCheckBuildingStatus();

            send_data_struct.building_unique_id = Serializer.push_array<UInt64, String>(building_unique_id, (UInt64 obj) => {
                return String.Empty + (Serializer.push_uint64(obj));
            });

            string send_data_str = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamCheckBuildingStatus>(send_data_struct);
            param.formdata.Add("param", Base64Encoder.Encode(send_data_str));

            foreach (DictionaryEntry entry in param.formdata)
            {
                // formdataに情報を詰める
                param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
            }

            return send(param);
        }

#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_check_building_status_r_completed_once()
        {
            mRecv_check_building_status_r_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_check_building_status_r(
            RecvCheckBuildingStatusR param)
        {
            // 差分通知取得コールバック
            Recv_check_building_status_r_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_check_building_status_r_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvCheckBuildingStatusR> act = mRecv_check_building_status_r_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.CHECK_BUILDING_STATUS_R, ex);
                }
            }
            return true;
        }


        /// <summary>
        /// 町好感度イベント読み込み
        /// </summary>>
        public bool send_read_town_chara_event(
              System.UInt64 event_unique_id )
        {
            return send_read_town_chara_event_sync(event_unique_id, IsDefaultSync);
        }

        /// <summary>
        /// 町好感度イベント読み込み
        /// </summary>>
        public bool send_read_town_chara_event_sync(
              System.UInt64 event_unique_id
            , bool isSync)
        {
            if (isSync) {
                addSyncList((int)FUNCTIONS.READ_TOWN_CHARA_EVENT);
            }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);

            if (mSessionID != String.Empty) {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)FUNCTIONS.READ_TOWN_CHARA_EVENT;
            param.rpc_str = FUNCTIONS.READ_TOWN_CHARA_EVENT.ToString();

            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param.formdata.Add("ct",  TimeManager.getSendServerTime());
            param.formdata.Add("req", 0); // HttpRequestはサーバとの通信を1度だけ行うのでreq=0
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

            // 送信用Jsonの構造体
            CGameClientProtocol.CJsonSendParamReadTownCharaEvent send_data_struct = new CGameClientProtocol.CJsonSendParamReadTownCharaEvent();

            send_data_struct.event_unique_id = Serializer.push_uint64(event_unique_id);

            string send_data_str = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamReadTownCharaEvent>(send_data_struct);
            param.formdata.Add("param", Base64Encoder.Encode(send_data_str));

            foreach (DictionaryEntry entry in param.formdata)
            {
                // formdataに情報を詰める
                param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
            }

            return send(param);
        }

#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_read_town_chara_event_r_completed_once()
        {
            mRecv_read_town_chara_event_r_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_read_town_chara_event_r(
            RecvReadTownCharaEventR param)
        {
            // 差分通知取得コールバック
            Recv_read_town_chara_event_r_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_read_town_chara_event_r_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvReadTownCharaEventR> act = mRecv_read_town_chara_event_r_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.READ_TOWN_CHARA_EVENT_R, ex);
                }
            }
            return true;
        }


        /// <summary>
        /// 建物情報new表示変更
        /// </summary>>
        public bool send_set_building_disp_new_flag(
              System.UInt32[] building_id )
        {
            return send_set_building_disp_new_flag_sync(building_id, IsDefaultSync);
        }

        /// <summary>
        /// 建物情報new表示変更
        /// </summary>>
        public bool send_set_building_disp_new_flag_sync(
              System.UInt32[] building_id
            , bool isSync)
        {
            if (isSync) {
                addSyncList((int)FUNCTIONS.SET_BUILDING_DISP_NEW_FLAG);
            }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);

            if (mSessionID != String.Empty) {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)FUNCTIONS.SET_BUILDING_DISP_NEW_FLAG;
            param.rpc_str = FUNCTIONS.SET_BUILDING_DISP_NEW_FLAG.ToString();

            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param.formdata.Add("ct",  TimeManager.getSendServerTime());
            param.formdata.Add("req", 0); // HttpRequestはサーバとの通信を1度だけ行うのでreq=0
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

            // 送信用Jsonの構造体
            CGameClientProtocol.CJsonSendParamSetBuildingDispNewFlag send_data_struct = new CGameClientProtocol.CJsonSendParamSetBuildingDispNewFlag();

            send_data_struct.building_id = Serializer.push_array<UInt32, UInt32>(building_id, (UInt32 obj) => {
                return (UInt32)(Serializer.push_uint32(obj));
            });

            string send_data_str = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamSetBuildingDispNewFlag>(send_data_struct);
            param.formdata.Add("param", Base64Encoder.Encode(send_data_str));

            foreach (DictionaryEntry entry in param.formdata)
            {
                // formdataに情報を詰める
                param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
            }

            return send(param);
        }

#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_set_building_disp_new_flag_r_completed_once()
        {
            mRecv_set_building_disp_new_flag_r_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_set_building_disp_new_flag_r(
            RecvSetBuildingDispNewFlagR param)
        {
            // 差分通知取得コールバック
            Recv_set_building_disp_new_flag_r_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_set_building_disp_new_flag_r_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvSetBuildingDispNewFlagR> act = mRecv_set_building_disp_new_flag_r_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.SET_BUILDING_DISP_NEW_FLAG_R, ex);
                }
            }
            return true;
        }


        /// <summary>
        /// 町好感度イベント確認
        /// </summary>>
        public bool send_check_timed_town_chara()
        {
            return send_check_timed_town_chara_sync(IsDefaultSync);
        }

        /// <summary>
        /// 町好感度イベント確認
        /// </summary>>
        public bool send_check_timed_town_chara_sync(
              bool isSync)
        {
            if (isSync) {
                addSyncList((int)FUNCTIONS.CHECK_TIMED_TOWN_CHARA);
            }

            Network.WWWNetworkParameter param = new Network.WWWNetworkParameter(this);

            if (mSessionID != String.Empty) {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)FUNCTIONS.CHECK_TIMED_TOWN_CHARA;
            param.rpc_str = FUNCTIONS.CHECK_TIMED_TOWN_CHARA.ToString();

            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", getEngine().incrementSeq());
            mSeq++;
            param.formdata.Add("ct",  TimeManager.getSendServerTime());
            param.formdata.Add("req", 0); // HttpRequestはサーバとの通信を1度だけ行うのでreq=0
            param.formdata.Add("ver", ConfigManager.Instance.AppVersion);

            // 送信用Jsonの構造体
            CGameClientProtocol.CJsonSendParamCheckTimedTownChara send_data_struct = new CGameClientProtocol.CJsonSendParamCheckTimedTownChara();


            string send_data_str = CJSONDataManager.toJSONData<CGameClientProtocol.CJsonSendParamCheckTimedTownChara>(send_data_struct);
            param.formdata.Add("param", Base64Encoder.Encode(send_data_str));

            foreach (DictionaryEntry entry in param.formdata)
            {
                // formdataに情報を詰める
                param.form.AddField(entry.Key.ToString(), entry.Value.ToString());
            }

            return send(param);
        }

#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_check_timed_town_chara_r_completed_once()
        {
            mRecv_check_timed_town_chara_r_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_check_timed_town_chara_r(
            RecvCheckTimedTownCharaR param)
        {
            // 差分通知取得コールバック
            Recv_check_timed_town_chara_r_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_check_timed_town_chara_r_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvCheckTimedTownCharaR> act = mRecv_check_timed_town_chara_r_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.CHECK_TIMED_TOWN_CHARA_R, ex);
                }
            }
            return true;
        }


#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_building_inventory_data_list_notify_completed_once()
        {
            mRecv_building_inventory_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_building_inventory_data_list_notify(
            RecvBuildingInventoryDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_building_inventory_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_building_inventory_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvBuildingInventoryDataListNotify> act = mRecv_building_inventory_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.BUILDING_INVENTORY_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_building_inventory_data_notify_completed_once()
        {
            mRecv_building_inventory_data_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_building_inventory_data_notify(
            RecvBuildingInventoryDataNotify param)
        {
            // 差分通知取得コールバック
            Recv_building_inventory_data_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_building_inventory_data_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvBuildingInventoryDataNotify> act = mRecv_building_inventory_data_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.BUILDING_INVENTORY_DATA_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_buy_building_consumption_data_notify_completed_once()
        {
            mRecv_buy_building_consumption_data_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_buy_building_consumption_data_notify(
            RecvBuyBuildingConsumptionDataNotify param)
        {
            // 差分通知取得コールバック
            Recv_buy_building_consumption_data_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_buy_building_consumption_data_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvBuyBuildingConsumptionDataNotify> act = mRecv_buy_building_consumption_data_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.BUY_BUILDING_CONSUMPTION_DATA_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_remove_building_point_data_notify_completed_once()
        {
            mRecv_remove_building_point_data_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_remove_building_point_data_notify(
            RecvRemoveBuildingPointDataNotify param)
        {
            // 差分通知取得コールバック
            Recv_remove_building_point_data_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_remove_building_point_data_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvRemoveBuildingPointDataNotify> act = mRecv_remove_building_point_data_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.REMOVE_BUILDING_POINT_DATA_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_sell_building_point_data_notify_completed_once()
        {
            mRecv_sell_building_point_data_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_sell_building_point_data_notify(
            RecvSellBuildingPointDataNotify param)
        {
            // 差分通知取得コールバック
            Recv_sell_building_point_data_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_sell_building_point_data_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvSellBuildingPointDataNotify> act = mRecv_sell_building_point_data_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.SELL_BUILDING_POINT_DATA_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_get_product_amount_notify_completed_once()
        {
            mRecv_get_product_amount_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_get_product_amount_notify(
            RecvGetProductAmountNotify param)
        {
            // 差分通知取得コールバック
            Recv_get_product_amount_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_get_product_amount_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvGetProductAmountNotify> act = mRecv_get_product_amount_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.GET_PRODUCT_AMOUNT_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_get_town_chara_list_notify_completed_once()
        {
            mRecv_get_town_chara_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_get_town_chara_list_notify(
            RecvGetTownCharaListNotify param)
        {
            // 差分通知取得コールバック
            Recv_get_town_chara_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_get_town_chara_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvGetTownCharaListNotify> act = mRecv_get_town_chara_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.GET_TOWN_CHARA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_update_town_chara_list_notify_completed_once()
        {
            mRecv_update_town_chara_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_update_town_chara_list_notify(
            RecvUpdateTownCharaListNotify param)
        {
            // 差分通知取得コールバック
            Recv_update_town_chara_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_update_town_chara_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvUpdateTownCharaListNotify> act = mRecv_update_town_chara_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.UPDATE_TOWN_CHARA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_delete_town_chara_list_notify_completed_once()
        {
            mRecv_delete_town_chara_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_delete_town_chara_list_notify(
            RecvDeleteTownCharaListNotify param)
        {
            // 差分通知取得コールバック
            Recv_delete_town_chara_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_delete_town_chara_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvDeleteTownCharaListNotify> act = mRecv_delete_town_chara_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.DELETE_TOWN_CHARA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_add_town_chara_list_notify_completed_once()
        {
            mRecv_add_town_chara_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_add_town_chara_list_notify(
            RecvAddTownCharaListNotify param)
        {
            // 差分通知取得コールバック
            Recv_add_town_chara_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_add_town_chara_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvAddTownCharaListNotify> act = mRecv_add_town_chara_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.ADD_TOWN_CHARA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_chara_event_data_list_notify_completed_once()
        {
            mRecv_chara_event_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_chara_event_data_list_notify(
            RecvCharaEventDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_chara_event_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_chara_event_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvCharaEventDataListNotify> act = mRecv_chara_event_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.CHARA_EVENT_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_change_town_chara_list_notify_completed_once()
        {
            mRecv_change_town_chara_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_change_town_chara_list_notify(
            RecvChangeTownCharaListNotify param)
        {
            // 差分通知取得コールバック
            Recv_change_town_chara_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_change_town_chara_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvChangeTownCharaListNotify> act = mRecv_change_town_chara_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.CHANGE_TOWN_CHARA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_get_lock_building_data_list_notify_completed_once()
        {
            mRecv_get_lock_building_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_get_lock_building_data_list_notify(
            RecvGetLockBuildingDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_get_lock_building_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_get_lock_building_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvGetLockBuildingDataListNotify> act = mRecv_get_lock_building_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.GET_LOCK_BUILDING_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_get_product_building_data_list_notify_completed_once()
        {
            mRecv_get_product_building_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_get_product_building_data_list_notify(
            RecvGetProductBuildingDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_get_product_building_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_get_product_building_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvGetProductBuildingDataListNotify> act = mRecv_get_product_building_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.GET_PRODUCT_BUILDING_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_get_pool_building_data_list_notify_completed_once()
        {
            mRecv_get_pool_building_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_get_pool_building_data_list_notify(
            RecvGetPoolBuildingDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_get_pool_building_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_get_pool_building_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvGetPoolBuildingDataListNotify> act = mRecv_get_pool_building_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.GET_POOL_BUILDING_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_add_lock_building_data_list_notify_completed_once()
        {
            mRecv_add_lock_building_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_add_lock_building_data_list_notify(
            RecvAddLockBuildingDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_add_lock_building_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_add_lock_building_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvAddLockBuildingDataListNotify> act = mRecv_add_lock_building_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.ADD_LOCK_BUILDING_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_add_product_building_data_list_notify_completed_once()
        {
            mRecv_add_product_building_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_add_product_building_data_list_notify(
            RecvAddProductBuildingDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_add_product_building_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_add_product_building_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvAddProductBuildingDataListNotify> act = mRecv_add_product_building_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.ADD_PRODUCT_BUILDING_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_add_pool_building_data_list_notify_completed_once()
        {
            mRecv_add_pool_building_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_add_pool_building_data_list_notify(
            RecvAddPoolBuildingDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_add_pool_building_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_add_pool_building_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvAddPoolBuildingDataListNotify> act = mRecv_add_pool_building_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.ADD_POOL_BUILDING_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_delete_lock_building_data_list_notify_completed_once()
        {
            mRecv_delete_lock_building_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_delete_lock_building_data_list_notify(
            RecvDeleteLockBuildingDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_delete_lock_building_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_delete_lock_building_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvDeleteLockBuildingDataListNotify> act = mRecv_delete_lock_building_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.DELETE_LOCK_BUILDING_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_delete_product_building_data_list_notify_completed_once()
        {
            mRecv_delete_product_building_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_delete_product_building_data_list_notify(
            RecvDeleteProductBuildingDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_delete_product_building_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_delete_product_building_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvDeleteProductBuildingDataListNotify> act = mRecv_delete_product_building_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.DELETE_PRODUCT_BUILDING_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_delete_pool_building_data_list_notify_completed_once()
        {
            mRecv_delete_pool_building_data_list_notify_completed_once.Clear();
        }
#endif

        /// <summary>
        /// 受信完了した際の処理
        /// </summary>
        /// <param name="msg">受信結果格納先</param>
        /// <returns>送信に成功ならtrue、失敗はfalse</returns>
        bool
        recv_delete_pool_building_data_list_notify(
            RecvDeletePoolBuildingDataListNotify param)
        {
            // 差分通知取得コールバック
            Recv_delete_pool_building_data_list_notify_completed.Call(param);

            // シーケンス番号取得
            int seq = getEngine().getCurentSeq();
            // 該当シーケンス番号に対応する処理が登録されているか確認
            if (mRecv_delete_pool_building_data_list_notify_completed_once.ContainsKey(seq))
            {
                // 該当シーケンス番号での処理実行
                Action<RecvDeletePoolBuildingDataListNotify> act = mRecv_delete_pool_building_data_list_notify_completed_once[seq];
                try {
                    act(param);
                } catch (Exception ex) {
                    onExceptionRecv((int)FUNCTIONS.DELETE_POOL_BUILDING_DATA_LIST_NOTIFY, ex);
                }
            }
            return true;
        }
#endregion
#region notify_preventer
#if true
        /// <summary>
        /// 一回だけ有効な復帰関数の削除
        /// </summary>
        public void Clear_Recv_get_building_history_data_list_notify_completed_once()
        {
            mRecv_get_building_history_data_list_notify_completed_once.Clear();
        }
#endif
#endregion
    }


}

#endif
