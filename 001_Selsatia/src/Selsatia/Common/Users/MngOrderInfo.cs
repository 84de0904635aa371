/*
 * Holds six substitute and pitcher slot counts and sends them, together with the lineup, to the
 * server. SendOrderData is the public entry point. It first sends the member arrangement, split
 * into starting, bench and training groups. Only when that succeeds does it send the slot counts,
 * and then it reports one result code to the caller. The counts are static state set by Init, the
 * two setters or RecvOrderInfo, and SendOrderNum reads whatever they hold at send time.
 */
using System;
using System.Linq;
using SydeRel;
using LordaNia;
using Selsatia.Common.Users;

namespace Selsatia.Common.Users {
    /// <summary>
    /// オーダー人数を管理
    /// </summary>
    public static class MngOrderInfo {
        /// <summary>
        /// 代打枠
        /// </summary>
        public static uint PinchHitterNum  { get; private set; }
        /// <summary>
        /// 代走枠
        /// </summary>
        public static uint SubRunnerNum    { get; private set; }
        /// <summary>
        /// 守備固め枠
        /// </summary>
        public static uint DefenseNum      { get; private set; }
        /// <summary>
        /// 先発枠
        /// </summary>
        public static uint StarterNum      { get; private set; }
        /// <summary>
        /// セットアッパー枠
        /// </summary>
        public static uint SetuperNum      { get; private set; }
        /// <summary>
        /// クローザー枠
        /// </summary>
        public static uint CloserNum       { get; private set; }

        /// <summary>
        /// Zeroes all six counts through the two setters.
        /// </summary>
        public static void Init() {
            SetBatterOrderNum( 0, 0, 0 );
            SetPitcherOrderNum( 0, 0, 0 );
        }

        /// <summary>
        /// 野手を枠を設定
        /// </summary>
        /// <param name="hitter"></param>
        /// <param name="runner"></param>
        /// <param name="defense"></param>
        public static void SetBatterOrderNum( uint hitter, uint runner, uint defense ) {
            PinchHitterNum = hitter;
            SubRunnerNum = runner;
            DefenseNum = defense;
        }

        /// <summary>
        /// 投手枠を設定
        /// </summary>
        /// <param name="starter"></param>
        /// <param name="setuper"></param>
        /// <param name="closer"></param>
        public static void SetPitcherOrderNum( uint starter, uint setuper, uint closer ) {
            SetuperNum = setuper;
            StarterNum = starter;
            CloserNum = closer;
        }

        /// <summary>
        /// オーダー人数を送信
        /// </summary>
        private static void SendOrderNum( System.Action act = null, bool isSync = true ) {
            var protocol = isSync ? Protocol.Sync : Protocol.Async;

            // The caller's action fires only after the server acknowledges the counts.
            protocol.Recv_set_order_info_r_completed_once += ( param ) => { act.Call(); };

            // 保管データ
            var data        = new OrderInfo();
            data.pinch_hitter_num           = PinchHitterNum;
            data.substitute_runner_num      = SubRunnerNum;
            data.defense_personnel_num      = DefenseNum;

            data.starter_num                = StarterNum;
            data.setupper_num               = SetuperNum;
            data.closer_num                 = CloserNum;
            // Relief slots are whatever remains of sixteen pitcher places after starters, setup
            // men and closers. For example, 6, 3 and 1 leave 16 - 6 - 3 - 1 = 6.
            uint relief_num = 16u - MngOrderInfo.StarterNum - MngOrderInfo.SetuperNum - MngOrderInfo.CloserNum;
            data.relief_num                 = relief_num;

            protocol.send_set_order_info( data );
        }

        /// <summary>
        /// オーダー情報を送信
        /// </summary>
        /// <param name="regular"></param>
        private static void SendOrderFomation( System.Collections.Generic.List<MemberDataWithMst> regular, System.Action<RESULT_CODE> act = null, bool isSync = true ) {
            // 加工データ
            var starter = regular.FindAllAtStarting().Select( member => CreateSendData( member ) ).ToArray();
            // Each group is taken from the same member list by its placement and converted to the
            // wire format separately.
            var bench = regular.FindAllAtBench().Select( member => CreateSendData( member ) ).ToArray();
            var training = regular.FindAllAtTraining().Select( member => CreateSendData( member ) ).ToArray();

            GameClientProtocol protocol;
            if( isSync ) { 
                protocol = Protocol.Sync;
                
            } else {
                protocol = Protocol.Async;
            }
            // Registered before sending. The caller receives the server's result code for the
            // arrangement.
            protocol.Recv_new_set_order_member_data_r_completed_once += ( param ) => { act.Call( param.getResult() ); };
            // Each group is sent ordered by batting order.
            starter.Sort( c => c.batter_order );
            bench.Sort( c => c.batter_order );
            training.Sort( c => c.batter_order );
            protocol.send_new_set_order_member_data( starter, bench, training );
        }

        public static void SendOrderData( System.Collections.Generic.List<MemberDataWithMst> regular, System.Action<RESULT_CODE> act, bool isSync = true ) {
            // On failure the caller gets the arrangement error and the counts are never sent. On
            // success the counts follow, and once their response arrives the caller receives the
            // SUCCESS code from the first step.
            SendOrderFomation( regular, ( code ) => {
                if( code != RESULT_CODE.SUCCESS ) {
                    act.Call( code );
                    return;
                }
                
                SendOrderNum( () => { act.Call( code ); }, isSync );
            } , isSync );
        }

        /// <summary>
        /// Enum and order fields are narrowed to byte for the wire format; the member id and idx
        /// are copied as they are.
        /// </summary>
        private static NewSettingOrderMemberData CreateSendData( MemberDataWithMst member ) {
            return new NewSettingOrderMemberData() {
                member_id = member.MemberID,
                member_type = (byte)member.MemberType,
                def_position = (byte)member.DefPosition,
                atk_position = (byte)member.AtkPosition,
                batter_order = (byte)member.BatterOrder,
                bench_type = (byte)member.BenchType,
                pitcher_type = (byte)member.PitcherType,
                pitcher_order = (byte)member.PitcherOrder,
                idx = member.Idx
            };
        }

        /// <summary>
        /// Copies the server's counts in. Relief is not stored and is recomputed from these counts
        /// at the next send.
        /// </summary>
        public static void RecvOrderInfo( RecvOrderInfoNotify param ) {
            // 人数情報
            SetBatterOrderNum( param.order_info.pinch_hitter_num, param.order_info.substitute_runner_num, param.order_info.defense_personnel_num );
            SetPitcherOrderNum( param.order_info.starter_num, param.order_info.setupper_num, param.order_info.closer_num );
        }
        
    }
}
