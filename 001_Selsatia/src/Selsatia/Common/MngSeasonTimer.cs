using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// サーバータイム用 Notfyのコントローラー
    /// </summary>
    public static class MngSeasonTimer
    {
        /// <summary>
        /// This flag is never cleared, not even by Init, so the protocol handlers are attached once
        /// for the whole process.
        /// </summary>
        private static bool mIsRegisterEvent;

        /// <summary>
        /// シーズンオフ時刻
        /// </summary>
        private static DateTime mSeasonOffTime;

        /// <summary>
        /// ドラフト最終強化開始時刻
        /// </summary>
        private static DateTime mDraftLastSpartTime;

        /// <summary>
        /// ドラフト終了時刻
        /// </summary>
        private static DateTime mDraftEndTime;

        /// <summary>
        /// シーズン開始イベント
        /// </summary>
        public static event Action mSeasonStart;
        /// <summary>
        /// シーズン終了イベント
        /// </summary>
        public static event Action mSeasonOff;
        /// <summary>
        /// シーズン変更完了イベント
        /// </summary>
        public static event Action mSeasonSwitch;
        /// <summary>
        /// シーズン時間区切り終了イベント
        /// </summary>
        public static event Action mChangedSeasonDelimter;
        /// <summary>
        /// ゲーム終了イベント
        /// </summary>
        public static event Action mGameEnd;
        /// <summary>
        /// 区切りデータ付きゲーム終了イベント
        /// </summary>
        public static event Action<SEASON_DELIMITER_TYPE> mGameEndWithDelimiterType;
        /// <summary>
        /// ドラフト開始イベント
        /// </summary>
        public static event Action mDraftStart;
        /// <summary>
        /// ドラフト最終強化開始時刻イベント
        /// </summary>
        public static event Action mDraftLastSpart;
        /// <summary>
        /// ドラフト終了イベント
        /// </summary>
        public static event Action mDraftEnd;
        /// <summary>
        /// ドラフト結果表示イベント
        /// </summary>
        public static event Action mDraftResult;
        /// <summary>
        /// 次の区切りデータまでの時間更新イベント
        /// </summary>
        public static event Action<TimeSpan> mUpdateDelimiterEndTime;
        /// <summary>
        /// ドラフト終了までの時間更新イベント
        /// </summary>
        public static event Action<TimeSpan> mUpdateDraftDuringTime;


        /// <summary>
        /// 鯖状態
        /// </summary>
        private static readonly ServerStatusData mStatusData = new ServerStatusData();


        /// <summary>
        /// タスクリスト
        /// </summary>
        private static readonly List<ServerScheduleData> mTaskList = new List<ServerScheduleData>();


        /// <summary>
        /// 区切りデータキーと終了時刻のテーブル
        /// </summary>
        private static readonly Dictionary<SEASON_DELIMITER_TYPE, DateTime> mDelimiterEndTimeTable = new Dictionary<SEASON_DELIMITER_TYPE, DateTime>();


        #region プロパティ

        /// <summary>
        /// シーズン状態取得
        /// </summary>
        public static SEASON_STATUS SeasonStatus
        {
            get { return mStatusData.SeasonStatus; }
        }

        /// <summary>
        /// シーズン区切り状態取得
        /// </summary>
        public static SEASON_DELIMITER_TYPE SeasonDelimiter
        {
            get { return mStatusData.SeasonDelimiter; }
        }

        /// <summary>
        /// マッチ状態取得
        /// </summary>
        public static MATCH_STATUS MatchStatus
        {
            get { return mStatusData.MatchStatus; }
        }

        /// <summary>
        /// ドラフト状態取得
        /// </summary>
        public static DRAFT_PROGRESS_STATUS DraftStatus
        {
            get { return mStatusData.DraftStatus; }
        }

        /// <summary>
        /// シーズン中かどうか
        /// </summary>
        public static bool IsSeasonStart
        {
            get { return mStatusData.SeasonStatus == SEASON_STATUS.DURING; }
        }

        /// <summary>
        /// シーズンオフ中かどうか
        /// </summary>
        public static bool IsSeasonOff
        {
            get { return mStatusData.SeasonDelimiter == SEASON_DELIMITER_TYPE.SEASON_OFF; }
        }

        /// <summary>
        /// 区間結果表示中の区切り
        /// </summary>
        public static SEASON_DELIMITER_TYPE MonthResultProgress
        {
            get { return mStatusData.PrevSeasonDelimiter; }
        }


        /// <summary>
        /// Seasonの区切り、シーズン中以外は、Noneを返す
        /// </summary>
        public static SEASON_DELIMITER_TYPE SeasonDelimiterOrNone
        {
            // During season off this reports None instead of Season_off.
            get { return IsSeasonOff ? SEASON_DELIMITER_TYPE.NONE : SeasonDelimiter; }
        }

        /// <summary>
        /// 月のアイコンスプライト名を取得
        /// </summary>
        public static string MonthIconSpriteName
        {                                                     
            get { return SeasonDelimiterOrNone.ToIconName(); }
        }

        #endregion

        /// <summary>
        /// 通知登録
        /// </summary>
        public static void RegisterNotify()
        {
            if (mIsRegisterEvent)
            {
                return;
            }
            // The flag is set before subscribing, so a second call cannot attach the handlers
            // twice.
            mIsRegisterEvent = true;
            // 鯖状態取得 通知
            Protocol.Recv_get_server_status_notify_completed += param =>
            {
                // 切り替えが来た時は、情報をリセット
                if (param.group_data.is_switch_group == 1)
                {
                    // 状態初期化
                    mStatusData.Init();
                }

                // 問い合わせ内容から、鯖データを作成、前回保存していたデータと今回来たデータを比較し、
                // 期間がずれているものを、タスクリストへ格納
                // 差分のあるスケジュールを返す
                var scheduleDatas = mStatusData.Except(param.group_data);

                // Except must compare against the old state before it is overwritten below; after
                // Set no difference would be found. Tasks pile up here until the next Update
                // drains them.
                mTaskList.AddRange(scheduleDatas);

                // 鯖状態更新
                mStatusData.Set(param.group_data);
            };

            // 鯖状態スケジュールリスト 通知
            Protocol.Recv_get_server_schedule_notify_completed += param =>
            {
                // The table is rebuilt on every schedule notify, so a delimiter missing from the
                // latest message no longer has an end time.
                mDelimiterEndTimeTable.Clear();

                // シーズンオフの終了時刻
                mDelimiterEndTimeTable.SafeAdd(SEASON_DELIMITER_TYPE.SEASON_OFF, DateTime.Parse(param.group_data.next_season_start));

                // シーズンの区切り終了時刻
                mDelimiterEndTimeTable.SafeAdd(SEASON_DELIMITER_TYPE.Season, DateTime.Parse(param.group_data.season_end));

                // 各月の区切り終了時刻
                param.group_data.match_end_schedule_list.ForEach(data =>
                {
                    // This is an unchecked enum cast, so an unknown server value becomes a key
                    // that no named delimiter matches.
                    var type = (SEASON_DELIMITER_TYPE)data.delimiter_type;
                    // DateTime.Parse uses the current culture and throws a FormatException on text
                    // it cannot read.
                    var time = DateTime.Parse(data.time);
                    mDelimiterEndTimeTable.SafeAdd(type, time);
                });

                // 最終強化時
                string[] endList = param.group_data.draft_end_list;
                // An empty or null list gives MaxValue, which means the draft end is never
                // reached. Only the first entry is used.
                mDraftEndTime = endList.IsNullOrEmpty() ? DateTime.MaxValue : DateTime.Parse(endList[0]);

                // The config value is negated so the last spurt starts before the end. For
                // example, a config of 10 puts it 10 minutes before draft end, and the default of
                // 0 puts it at the end itself.
                var lastSpartTime = -CONFIG_ID.DRAFT_LAST_SPART_TIME.ToIntOrDefault(0);
                mDraftLastSpartTime = endList.IsNullOrEmpty() ? DateTime.MaxValue : DateTime.Parse(endList[0]).AddMinutes(lastSpartTime);
            };
        }


        /// <summary>
        /// デバック用出力
        /// </summary>
        /// <param name="param">受信データ</param>
        /// <param name="datas">更新スキディュー内容</param>
        [System.Diagnostics.ConditionalAttribute("DEBUG_LOG")]
        private static void OutputTaskLog(RecvGetServerStatusNotify param, List<ServerScheduleData> datas)
        {
            // Because of the Conditional attribute, calls to this method are removed unless
            // DEBUG_LOG is defined.
            Debug.LogWarning("------------------------------------");
            param.group_data.schedule_data.ForEach(c =>
            {
                
                // This converts Unix seconds to ticks: one second is 10,000,000 ticks, and
                // 621355968000000000 is the tick count of 1970-01-01 00:00 UTC. For example, 0
                // seconds gives that epoch.
                long start = ((long)c.unixtime) * 1000 * 10000 + 621355968000000000L;
                DateTime startTime = new DateTime(start, DateTimeKind.Utc);
                Debug.LogWarning(string.Format("{0} : {1}", (SCHEDULE_TYPE)c.schedule_type, startTime));
            });

            Debug.LogWarning("------------------------------------");

            datas.ForEach(c =>
            {
                Debug.LogWarning(string.Format("{0} : {1}", c.ScheduleType, c.DateTime));
            });
            Debug.LogWarning("------------------------------------");
        }

        /// <summary>
        /// 初期化 
        /// </summary>
        public static void Init()
        {
            // InitData clears state before InitEvent drops all subscribers, and anyone listening
            // must subscribe again after this call.
            InitData();
            InitEvent();
        }


        /// <summary>
        /// タスクの初期化
        /// </summary>
        public static void InitTask()
        {
            mTaskList.Clear();
        }


        /// <summary>
        /// データ初期化 
        /// </summary>
        private static void InitData()
        {
            mStatusData.Init();
            // The pending tasks are cleared here so schedules received before the reset are not
            // dispatched afterwards.
            InitTask();
            mSeasonOffTime = DateTime.MaxValue;
            mDraftLastSpartTime = DateTime.MaxValue;
            mDraftEndTime = DateTime.MaxValue;
            mDelimiterEndTimeTable.Clear();
        }

        /// <summary>
        /// イベント初期化
        /// </summary>
        private static void InitEvent()
        {
            // Assigning replaces every earlier subscriber. The empty lambdas keep each event
            // non-null so the Call sites never see null.
            mSeasonStart = () => { };
            mSeasonOff = () => { };
            mSeasonSwitch = () => { };
            mChangedSeasonDelimter = () => { };
            mGameEnd = () => { };
            mGameEndWithDelimiterType = (a) => { };
            mDraftStart = () => { };
            mDraftLastSpart = () => { };
            mDraftEnd = () => { };
            mDraftResult = () => { };
            mUpdateDelimiterEndTime = (a) => { };
            mUpdateDraftDuringTime = (a) => { };
        }


        /// <summary>
        /// 更新
        /// </summary>
        public static void Update()
        {
            // Until the tutorial ends, nothing happens: no polling, no counters and no dispatch.
            if (!MngTutorialInfo.IsEnd) { return; }

            // 鯖から状態を取りに行く
            SendGetServerStatus();

            // 現在のシーズン終了までの時間更新
            UpdateSeasonTime();

            // 現在のドラフト終了までの時間更新
            UpdateDraftTime();


            // The time counters above run every frame, even when no schedule changed.
            if (mTaskList.Count == 0) { return; }

            // 結果処理
            mTaskList.ForEach(c =>
            {
                // 振り分け
                Dispatch(c);
            });

            // クリア
            mTaskList.Clear();
        }


        /// <summary>
        /// 鯖状態取得
        /// </summary>
        private static void SendGetServerStatus()
        {
            // A new poll is sent only after the stored next-contact time has passed.
            if (!MngServerInfo.IsOver(mStatusData.DateTime))
            {
                return;
            }

            // No second request is sent while one is still queued.
            if (Protocol.Sync.IsExistSendList(FUNCTIONS.GET_SERVER_STATUS))
            {
                return;
            }

            var nowSceneName = LoadSceneManager.CurrentSceneName;
            // Polling is paused while the current scene is the Retirement scene.
            if (nowSceneName.ContainsAny(SceneName.Retirement))
            {
                return;
            }
            // The next contact time is moved one minute ahead before sending, so polling runs
            // about once a minute.
            mStatusData.SetNextContactTime(MngServerInfo.DateTimeNow.AddMinutes(1));

            Protocol.Sync.send_get_server_status((int)mStatusData.ScheduleType);
        }


        /// <summary>
        /// シーズンに関わる時間系の更新
        /// </summary>
        private static void UpdateSeasonTime()
        {
            // The remaining-time event fires only when the schedule notify supplied an end time
            // for the current delimiter.
            if (mDelimiterEndTimeTable.ContainsKey(SeasonDelimiter))
            {
                mUpdateDelimiterEndTime.Call(MngServerInfo.OffsetTimeSpanInv(mDelimiterEndTimeTable[SeasonDelimiter]));
            }
        }


        /// <summary>
        /// ドラフトの最終強化開始時刻、終了時刻更新
        /// </summary>
        private static void UpdateDraftTime()
        {
            // The draft counters and the last-spurt event run only while the draft is in progress.
            if (DraftStatus != DRAFT_PROGRESS_STATUS.DURING) { return; }

            // ドラフトの最終強化
            if (MngServerInfo.IsDistance(mDraftLastSpartTime))
            {
                mDraftLastSpart.Call();
                // Resetting to MaxValue makes the last-spurt event fire once. It is re-armed only
                // by the next schedule notify.
                mDraftLastSpartTime = DateTime.MaxValue;
            }

            mUpdateDraftDuringTime.Call(MngServerInfo.OffsetTimeSpanInv(mDraftEndTime));
        }


        /// <summary>
        ///  結果振り分け
        /// </summary>
        /// <param name="scheduleData"></param>
        private static void Dispatch(ServerScheduleData scheduleData)
        {
            var type = scheduleData.ScheduleType;

            // Schedule types not listed below are ignored.
            switch (type)
            {
                case SCHEDULE_TYPE.SEASON_SEASON_EXECUTION_END:          // シーズン制_開催中_期間終了                                  
                case SCHEDULE_TYPE.SEASON_MATCH_EXECUTION_END:           // シーズン制_マッチ開催中_期間終了                            
                case SCHEDULE_TYPE.SEASON_WORLD_EXECUTION_END:
                    mSeasonSwitch.Call();
                    break;

                case SCHEDULE_TYPE.SEASON_SEASON_OFF_PERIOD:             // シーズン制 : シーズンオフ期間次回開始
                case SCHEDULE_TYPE.SEASON_MATCH_OFF_PERIOD:              // シーズン制 : マッチ シーズン終了したので次回マッチ開始まで時間を空ける
                case SCHEDULE_TYPE.SEASON_WORLD_OFF_PERIOD:              // シーズン制 : ワールド シーズン終了したので次回ワールド開始まで時間を空ける
                    mChangedSeasonDelimter.Call();
                    mSeasonOff.Call();
                    break;

                case SCHEDULE_TYPE.SEASON_SEASON_EXECUTION:              // シーズン制_開催開始                                         
                case SCHEDULE_TYPE.SEASON_MATCH_START:                   // シーズン制_マッチ新規開始                                   
                case SCHEDULE_TYPE.SEASON_WORLD_START:                   // シーズン制_ワールド初回以降開始 
                    // Listeners see season start, then draft start, then the delimiter change, in
                    // that order.
                    mSeasonStart.Call();
                    mDraftStart.Call();
                    mChangedSeasonDelimter.Call();
                    break;


                case SCHEDULE_TYPE.SEASON_SEASON_SEASON_EXECUTION_END:
                case SCHEDULE_TYPE.SEASON_SEASON_MATCH_EXECUTION_END:
                case SCHEDULE_TYPE.SEASON_SEASON_SEASON_OFF_PERIOD_SEASON:

                case SCHEDULE_TYPE.SEASON_MATCH_SEASON_EXECUTION_END:     // シーズン制 : マッチ   シーズン終了                                 
                case SCHEDULE_TYPE.SEASON_MATCH_MATCH_EXECUTION_END:      // シーズン制 : マッチ   マッチ終了                                   

                case SCHEDULE_TYPE.SEASON_WORLD_SEASON_EXECUTION_END:       // シーズン制 : ワールド   シーズン終了                              
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_EXECUTION_END:        // シーズン制 : ワールド   マッチ終了(1時間グループ以外は発行しない) 
                case SCHEDULE_TYPE.SEASON_WORLD_WORLD_EXECUTION_END:        // シーズン制 : ワールド   ワールド終了  

                case SCHEDULE_TYPE.SEASON_MATCH_SEASON_OFF_PERIOD_MATCH:    // シーズン制 : マッチ : マッチシーズンオフ時間
                case SCHEDULE_TYPE.SEASON_WORLD_SEASON_OFF_PERIOD_WORLD:    // シーズン制 : ワールド : ワールドシーズンオフ時間

                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_00:        // シーズン制 : ワールド : 2～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_01:        // シーズン制 : ワールド : 3～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_02:        // シーズン制 : ワールド : 4～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_03:        // シーズン制 : ワールド : 5～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_04:        // シーズン制 : ワールド : 6～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_05:        // シーズン制 : ワールド : 7～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_06:        // シーズン制 : ワールド : 8～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_07:        // シーズン制 : ワールド : 9～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_08:        // シーズン制 : ワールド : 10～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_09:        // シーズン制 : ワールド : 11～開始 ワールドマッチ
                case SCHEDULE_TYPE.SEASON_WORLD_MATCH_START_10:        // シーズン制 : ワールド : 12～開始 ワールドマッチ
                    mGameEnd.Call();
                    // The delimiter passed on is the one before the delimiter mapped from this
                    // schedule type.
                    mGameEndWithDelimiterType.Call(scheduleData.ScheduleType.ToSeasonDelimiterType().ToPrevSeasonDelimiterType());
                    mChangedSeasonDelimter.Call();
                    break;


                case SCHEDULE_TYPE.SEASON_SEASON_DRAFT_PERIOD_END:      // シーズン制 : ドラフト 終了(全てのドラフト選択済み)
                case SCHEDULE_TYPE.SEASON_MATCH_DRAFT_PERIOD_END:       // シーズン制 : マッチ   ドラフト終了                          
                case SCHEDULE_TYPE.SEASON_WORLD_DRAFT_PERIOD_END:       // シーズン制 : ワールド ドラフト終了                          
                    mDraftEnd.Call();
                    break;

                case SCHEDULE_TYPE.SEASON_SEASON_DRAFT_RESULT:           // シーズン制 : ドラフトの選択結果を公開
                case SCHEDULE_TYPE.SEASON_MATCH_DRAFT_RESULT:            // シーズン制 : マッチ   ドラフトの選択結果を公開
                case SCHEDULE_TYPE.SEASON_WORLD_DRAFT_RESULT:            // シーズン制 : ワールド ドラフトの選択結果を公開
                    mDraftResult.Call();
                    break;
            }
        }


        /// <summary>
        /// 実行数テキストを取得
        /// </summary>
        /// <returns></returns>
        public static string GetDelegateCountText()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("mSeasonStart\u3000\u3000\u3000\u3000\u3000\u3000\u3000:{0}", mSeasonStart.GetLength());
            sb.AppendLine("mSeasonOff\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000:{0}", mSeasonOff.GetLength());
            sb.AppendLine("mSeasonSwitch \u3000\u3000\u3000\u3000\u3000\u3000:{0}", mSeasonSwitch.GetLength());
            sb.AppendLine("mChangedSeasonDelimter\u3000\u3000:{0}", mChangedSeasonDelimter.GetLength());
            sb.AppendLine("mGameEnd\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000:{0}", mGameEnd.GetLength());
            sb.AppendLine("mGameEndWithDelimiterType :{0}", mGameEndWithDelimiterType.GetLength());
            sb.AppendLine("mDraftStart\u3000\u3000\u3000\u3000\u3000\u3000\u3000 :{0}", mDraftStart.GetLength());
            sb.AppendLine("mDraftLastSpart\u3000\u3000\u3000\u3000\u3000 :{0}", mDraftLastSpart.GetLength());
            sb.AppendLine("mDraftEnd\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000 :{0}", mDraftEnd.GetLength());
            sb.AppendLine("mDraftResult\u3000\u3000\u3000\u3000\u3000\u3000\u3000:{0}", mDraftResult.GetLength());
            sb.AppendLine("mUpdateDelimiterEndTime\u3000 :{0}", mUpdateDelimiterEndTime.GetLength());
            sb.AppendLine("mUpdateDraftDuringTime\u3000\u3000:{0}", mUpdateDraftDuringTime.GetLength());
            return sb.ToString();
        }


        /// <summary>
        /// 区切りデータ終了時刻を取得する
        /// </summary>
        /// <param name="key">取得するデータキー</param>
        /// <param name="endTime">終了時刻</param>
        /// <returns></returns>
        public static bool GetDelimiterEndTime(SEASON_DELIMITER_TYPE key, out DateTime endTime)
        {
            if (mDelimiterEndTimeTable.ContainsKey(key))
            {
                // This goes through the default string format and back, so sub-second precision is
                // lost and parsing depends on the current culture.
                endTime = DateTime.Parse(mDelimiterEndTimeTable[key].ToString());
                return true;
            }
            else
            {
                // A missing key yields DateTime's default value (0001-01-01) together with false.
                endTime = new DateTime();
                return false;
            }
        }
    }
}
