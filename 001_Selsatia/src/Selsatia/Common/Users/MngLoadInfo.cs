/*
 * Requests the player load from the server and routes each notify that comes back to the manager
 * that owns its data. SetRecvEvent registers one-shot handlers, and Send adds a handler for the
 * load reply and sends the request. The notifies then fill the player fields here and the town,
 * sugoroku, schedule, buff and TV data held elsewhere. Init resets the player fields, and
 * OnRecvGetPlayerInfoNotify fills them and brings money and stamina in line.
 */
using System;
using UnityEngine;
using LordaNia;
using SydeRel;

namespace Selsatia.Common.Users
{
    /// <summary>
	/// プレイヤー ロードで取得できる情報の管理
	/// </summary>
    public static class MngLoadInfo
    {
        public static uint UserID { get; private set; }
        public static string UserName { get; private set; }
        public static byte TeamID { get; private set; }
        public static string TeamName { get; private set; }
        public static uint TeamLevel { get; private set; }
        /// <summary>
        /// Only Year has a public setter, so other code can change it outside a load.
        /// </summary>
        public static uint Year { get; set; }
        public static uint ActiveTimeUt { get; private set; }
        /// <summary>
        /// True only while a load started through SetRecvEventAndSendIfAfterLogin is running; its
        /// completion callback sets it back to false.
        /// </summary>
        public static bool IsDebug { get; private set; }

        public static void Init()
        {
            UserName = string.Empty;
            UserID = 0;
            TeamID = 0;
            TeamName = string.Empty;
            TeamLevel = 0;
            Year = 0;
            ActiveTimeUt = 0;
            IsDebug = false;
        }

        /// <summary>
        /// Reloads only when the game-server login flag is set; otherwise onCompleted is invoked
        /// straight away and nothing is sent.
        /// </summary>
        public static void SetRecvEventAndSendIfAfterLogin(Action onCompleted = null)
        {
            if (!GameData.ProtocolData.IsLoginGameServer)
            {
                onCompleted.Call();
                return;
            }
            SetRecvEventAndSendForDebug(onCompleted);
        }

        private static void SetRecvEventAndSendForDebug(Action onCompleted = null)
        {
            //デバッグ用のプロトコル
            IsDebug = true;
            // IsDebug is raised before the send and cleared in the completion callback, just
            // before onCompleted runs.
            SetRecvEventAndSend(() =>{
                IsDebug = false;
                onCompleted.Call();
            });
        }

        /// <summary>
        /// プレイヤー ロードで取得できる情報の受信イベントをセットして、実際に受信する
        /// </summary>
        /// <param name="onCompleted">完了時に呼ばれるコールバック</param>
        public static void SetRecvEventAndSend(Action onCompleted)
        {
            // The handlers are registered before sending, so they are in place when the notifies
            // for this request come in.
            SetRecvEvent();
            Send(onCompleted);
        }

        /// <summary>
        /// プレイヤー ロードで取得できる情報を受信する
        /// </summary>
        /// <param name="onCompleted">完了時に呼ばれるコールバック</param>
        public static void Send(Action onCompleted = null)
        {
            // MngMyTownData.Create runs before any handler here writes building inventory into
            // MngMyTownData.
            MngMyTownData.Create();
            SetRecvEvent();
            // onCompleted fires on the load reply; the handler is registered once per call, so it
            // covers only the next reply.
            Protocol.Sync.Recv_load_r_completed_once += param =>
            {
                onCompleted.Call();
            };
            Protocol.Sync.send_load();
        }

        /// <summary>
        /// 受信イベントをセットする
        /// </summary>
        public static void SetRecvEvent()
        {
            // Every handler uses a _once event, so each registration covers a single load and must
            // be repeated before the next send.
            Protocol.Sync.Recv_get_player_info_notify_completed_once += OnRecvGetPlayerInfoNotify;
            Protocol.Sync.Recv_building_inventory_data_list_notify_completed_once += param =>
            {
                MngMyTownData.SetBuidingInventoryDataList(param.building_inventory_data_list);
            };
            Protocol.Sync.Recv_sugoroku_all_cell_notify_completed_once += param =>
            {
                MngSugorokuInfo.SetCellData(param.batter_sugoroku_cell_data_list, param.pitcher_sugoroku_cell_data_list);
            };
            Protocol.Sync.Recv_new_get_team_result_info_notify_completed_once += param =>
            {
                MngPlayerInfo.OnRecvTeamResultInfoNotify(param);
            };
            Protocol.Sync.Recv_get_opponent_result_notify_completed_once += param =>
            {
                MngOpponentResultInfo.SetData(param.opponent_result_data_list);
            };
            Protocol.Sync.Recv_chara_event_list_notify_completed_once += param =>
            {
                MngMemberBuffInfo.Set(param.chara_event_data_list);
            };
            Protocol.Sync.Recv_get_next_schedule_info_notify_completed_once += param =>
            {
                MngNextScheduleInfo.SetTime(param.world_data, param.season_time, param.draft_time);
            };
            Protocol.Sync.Recv_new_get_match_schedule_notify_completed_once += param =>
            {
                MngRoundData.OnRecvGetMatchScheduleNotify(param);
            };
            Protocol.Sync.Recv_is_valid_play_own_match_notify_completed_once += param =>
            {
                MngMatchingInfo.OnRecvIsValidPlayOwnMatch(param);
            };
            Protocol.Sync.Recv_get_building_not_disp_new_flag_data_list_notify_completed_once += param =>
            {
                MngBuildingListInfo.RecvGetBuildingNotDispNewFlagDataListNotify(param);
            };
            Protocol.Sync.Recv_switch_season_confirm_notify_completed_once += param =>
            {
                MngRetirementInfo.RecvSwitchSeasonConfirmNotify(param);
            };
            Protocol.Sync.Recv_get_summary_chara_notify_completed_once += notify =>
            {
                BuyItNowInfo.Set(notify);
            };

            // The team result notify is also hooked above, so one notify feeds both MngPlayerInfo
            // and MngRoyalTvInfo.
            Protocol.Sync.Recv_prev_get_team_info_notify_completed_once += MngRoyalTvInfo.SetPrevTeamData;
            Protocol.Sync.Recv_prev_season_ranking_notify_completed_once += MngRoyalTvInfo.SetPrevSeasonRankingData;
            Protocol.Sync.Recv_get_team_info_notify_completed_once += MngRoyalTvInfo.SetTeamData;
            Protocol.Sync.Recv_new_get_team_result_info_notify_completed_once += MngRoyalTvInfo.SetTeamResultData;
            Protocol.Sync.Recv_get_cs_js_result_data_notify_completed_once += MngRoyalTvInfo.SetSeasonRankingData;
            // On the load reply, the TV data receives the current season delimiter from
            // MngSeasonTimer.
            Protocol.Sync.Recv_load_r_completed_once += param => MngRoyalTvInfo.SetSeasonDelimiter(MngSeasonTimer.SeasonDelimiter); 
        }


        /// <summary>
        /// 受け取ったデータのセット
        /// </summary>
        public static void OnRecvGetPlayerInfoNotify(RecvGetPlayerInfoNotify param)
        {
            var player_data = param.player_data;
            UserName = player_data.user_name;
            UserID = player_data.user_id;
            TeamID = player_data.team_id;
            TeamName = player_data.team_name;
            TeamLevel = player_data.level;
            Year = player_data.year;
            ActiveTimeUt = player_data.active_time_ut;
            // Money is applied as the difference from the local value: a server amount of 500
            // against a local 300 passes 200 to MngGameMoney.Modify.
            long moneyValue = player_data.money - MngGameMoney.Value;
            MngGameMoney.Modify(moneyValue);
            MngStamina.Set(player_data);
        }
    }
}
