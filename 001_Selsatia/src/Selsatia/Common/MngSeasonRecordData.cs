/*
 * Holds the player's season records, one wrapper per raw record, in a static list that is refilled
 * each time the get-season-record notification arrives. RegisterNotify attaches that handler once,
 * and SendGetSeasonRecord sends the request through Protocol.Sync, running an optional callback
 * when the reply comes back. Unlike the ranking data, records are stored without any matching
 * check. RegisterSeasonEvent only sets its flag and subscribes to nothing.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace Selsatia.Common
{
    /// <summary>
    /// シーズンレコードデータの管理
    /// </summary>
    public static class MngSeasonRecordData
    {
        /// <summary>
        /// 通知登録済み判定
        /// </summary>
        static bool mIsRegisterEvent = false;

        /// <summary>
        /// シーズンイベント登録済み判定
        /// </summary>
        static bool mIsRegisterSeasonEvent = false;

        /// <summary>
        /// シーズンレコードデータのリスト
        /// </summary>
        static readonly List<SeasonRecordDataWithMst> mList = new List<SeasonRecordDataWithMst>();

        /// <summary>
        /// シーズンレコードデータのリストを取得する
        /// </summary>
        public static IList<SeasonRecordDataWithMst> List { get { return mList; } }

        /// <summary>
        /// 初期化
        /// </summary>
        public static void Init()
        {
            // The list and the season flag are reset, but mIsRegisterEvent stays set, so the
            // notification handler remains attached.
            mIsRegisterSeasonEvent = false;

            Clear();
        }

        /// <summary>
        /// クリア
        /// </summary>
        static void Clear()
        {
            mList.Clear();
        }

        /// <summary>
        /// 通知を登録する
        /// </summary>
        public static void RegisterNotify()
        {
            if (mIsRegisterEvent)
            {
                return;
            }

            mIsRegisterEvent = true;

            Protocol.Recv_get_season_record_notify_completed += OnRecvGetSeasonRecordNotify;
        }

        /// <summary>
        /// シーズンイベントを登録する
        /// </summary>
        public static void RegisterSeasonEvent()
        {
            if (mIsRegisterSeasonEvent)
            {
                return;
            }

            mIsRegisterSeasonEvent = true;
        }

        /// <summary>
        /// シーズンレコードデータの通知受信時処理
        /// </summary>
        /// <param name="param">パラメータ</param>
        static void OnRecvGetSeasonRecordNotify(LordaNia.RecvGetSeasonRecordNotify param)
        {
            // The wrappers keep only the raw record, so Year and the three ranks read straight
            // from the payload.
            mList.Set(param.season_record_data_list
                .Select(c => new SeasonRecordDataWithMst(c)));
        }

        /// <summary>
        /// シーズンレコードの取得を送信する
        /// </summary>
        public static void SendGetSeasonRecord(System.Action onCompleted = null)
        {
            var protocol = Protocol.Sync;

            // The one-shot handler is attached before the request goes out, so a fast reply cannot
            // arrive before it is listening. It ignores the payload and only invokes onCompleted.
            protocol.Recv_get_season_record_notify_completed_once += param =>
            {
                onCompleted.Call();
            };

            protocol.send_get_season_record();
        }
    }

    /// <summary>
    /// シーズンレコードデータ
    /// </summary>
    public sealed class SeasonRecordDataWithMst
    {
        readonly LordaNia.SeasonRecordData mData;

        public SeasonRecordDataWithMst(LordaNia.SeasonRecordData data)
        {
            mData = data;
        }

        /// <summary>
        /// シーズンレコードデータの年を取得する
        /// </summary>
        public uint Year { get { return mData.year; } }

        /// <summary>
        /// ペナントの順位を取得する
        /// </summary>
        public uint PennantRank { get { return mData.pennant_rank; } }

        /// <summary>
        /// CSの順位を取得する
        /// </summary>
        public uint CsRank { get { return mData.cs_rank; } }

        /// <summary>
        /// JSの順位を取得する
        /// </summary>
        public uint JsRank { get { return mData.js_rank; } }

        /// <summary>
        /// CSで優勝したかを取得する
        /// </summary>
        public bool IsVictoryCs { get { return CsRank == 1; } }

        /// <summary>
        /// JSで優勝したかを取得する
        /// </summary>
        public bool IsVictoryJs { get { return JsRank == 1; } }
    }
}
