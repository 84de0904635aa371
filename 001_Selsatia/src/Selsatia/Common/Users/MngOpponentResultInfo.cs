/*
 * Keeps a client-side list of per-team match results for the season, filled from server
 * notifications and later handed out one month at a time. Send attaches handlers and then sends
 * the request. The result notification feeds SetData, the playoff notification sets the two series
 * flags, and the final response runs the caller's action. SetData appends to the shared static
 * list and skips any team entry that shares a schedule id with stored data. Dequeue returns one
 * month's matches, drops that month and all earlier ones, and resets both flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Common.Users {
    public static class MngOpponentResultInfo {
        // 戦績情報
        private static List<OpponentInfoData> mDataList = new List<OpponentInfoData>();

        // クライマックスは行われたか
        private static bool             mIsClimax   = false;
        // 日本シリーズは行われたか
        private static bool             mIsJapan    = false;
        
        // 戦績リスト
        public static List<OpponentInfoData> List { get { return mDataList; } }

        /// <summary>
        /// 戦績情報を初期化
        /// </summary>
        public static void Init() {
            mDataList.Clear();
        }

        /// <summary>
        /// 対戦結果情報の取得呼びし
        /// </summary>
        /// <param name="recvAction">対戦結果レスポンス時に行う処理</param>
        public static void Send( System.Action recvAction = null, bool isSync = true ) {
            var protocol = isSync ? Protocol.Sync : Protocol.Async;
 
            // Handlers are attached before the request goes out, so notifications sent ahead of
            // the final response are processed. Digest, pickup and monthly evaluation data are
            // forwarded to their own managers.
            protocol.Recv_get_opponent_result_notify_completed_once += ( param ) => { SetData( param.opponent_result_data_list ); };

            protocol.Recv_get_digest_data_notify_completed_once += ( param ) => { MngDigestInfo.OnRecvDigestDataNotify( param ); };
            protocol.Recv_get_pickup_data_notify_completed_once += ( param ) => { MngDigestInfo.OnRecvPickupDataNotify( param ); };
            protocol.Recv_get_monthly_evaluation_notify_completed_once += ( param ) => { MngMonthlyEvaluationInfo.OnRecvMonthlyEvaluationNotify( param ); };
            protocol.Recv_get_cs_js_result_data_notify_completed_once += ( param ) => { RecvGetCsJsResultDataNotify( param ); };
            // The notifications above arrive before this response, so the caller sees the list and
            // the flags already updated.
            protocol.Recv_get_opponent_result_r_completed_once += ( param ) => { recvAction.Call(); };
            protocol.send_get_opponent_result();
        }

        private static void RecvGetCsJsResultDataNotify( RecvGetCsJsResultDataNotify param ) {
            // A series counts as played when the server sent at least one entry for it. An empty
            // array leaves the flag false.
            mIsClimax   = 0 < param.season_ranking_data.climax_series.Length;
            mIsJapan    = 0 < param.season_ranking_data.japan_series.Length;
        }
        
        /// <summary>
        /// 戦績情報を整理してリストに登録する
        /// </summary>
        /// <param name="param">取得したデータ</param>
        public static void SetData( OpponentResultData[] param ) {
            // Each element becomes at most one list entry. Its team is taken from its first round,
            // so each element needs at least one round.
            for( int cnt = 0; cnt < param.Length; ++cnt ) {
                // 基本データを入れる
                OpponentResultData cl_data = param[ cnt ];

                var data = new OpponentInfoData();
                byte team_idx = cl_data.opponent_result_round_data[ 0 ].idx;
                data.mTeamIndex = team_idx;
                // Resolves the team id through the group list using the same idx, so that team
                // must already be present in MngGroupInfo.List.
                data.mTeamId    = MngGroupInfo.List.Find( c => c.idx == team_idx ).team_id;
                data.mMonth     = cl_data.getDelimiterType();
                int case_cnt    = cl_data.opponent_result_round_data.Length;
                data.mMatchInfoArray = new OpponentMatchInfoData[ case_cnt ];
                
                bool isBreak = false;
                for( int idx = 0; idx < case_cnt; ++idx ) {
                    var round_data = cl_data.opponent_result_round_data[ idx ];
                    // If any round's schedule id is already stored, the whole element is dropped.
                    // This keeps repeated responses from duplicating matches: receiving the same
                    // data twice leaves the list unchanged after the first call.
                    if( mDataList.Any(c => c.mMatchInfoArray.Any( x => x.mScheduleId == round_data.schedule_id ) ) ) {
                        isBreak = true;
                        break;
                    }

                    // 個々の詳細データを入れる
                    data.mMatchInfoArray[ idx ]               = new OpponentMatchInfoData();
                    data.mMatchInfoArray[ idx ].mScheduleId   = round_data.schedule_id;
                    data.mMatchInfoArray[ idx ].mMatchNum     = round_data.match_num;
                    data.mMatchInfoArray[ idx ].mMatchResult  = (MATCH_RESULT)round_data.match_result;
                    data.mMatchInfoArray[ idx ].mTopScore     = round_data.top_score;
                    data.mMatchInfoArray[ idx ].mBottomScore  = round_data.bottom_score;
                }
                
                // リストに追加
                if( !isBreak ) {
                    mDataList.Add( data );
                }
            }
        }

        /// <summary>
        /// 月に対応したデータがあるかどうか
        /// </summary>
        /// <param name="month">対応する月</param>
        /// <returns>データが存在するならtrue,なければ<c>false</c></returns>
        public static bool IsExists( SEASON_DELIMITER_TYPE month ) {
            return mDataList.Any( c => c.mMonth == month );
        }

        /// <summary>
        /// クライマックスがあるかどうか
        /// </summary>
        /// <returns>データが存在するならtrue,なければ<c>false</c></returns>
        public static bool IsClimaxExists() {
            return mIsClimax;
        }

        /// <summary>
        /// 日本シリーズがあるかどうか
        /// </summary>
        /// <returns>データが存在するならtrue,なければ<c>false</c></returns>
        public static bool IsJapanExists() {
            return mIsJapan;
        }

        /// <summary>
        /// タイムカプセルを見終わった
        /// もう見る必要はない
        /// </summary>
        /// <param name="month">見たデータの月</param>
        public static IEnumerable<OpponentOneMatchData> Dequeue( SEASON_DELIMITER_TYPE month ) {
            // 使用するデータ以外は削除
            var new_list = mDataList.Where( c => c.mMonth == month ).ToList();
            // The <= removes the requested month and every earlier one, while later months stay.
            // new_list was copied first, so the returned matches survive this removal.
            mDataList.RemoveAll( c => c.mMonth <= month );

            mIsClimax   = false;
            mIsJapan    = false;

            // The result is lazy but reads only the copied list, pairing each match with its team
            // entry.
            return new_list.SelectMany( c => c.mMatchInfoArray.Select( x => new OpponentOneMatchData( c, x ) ) );
        }
    }
}
