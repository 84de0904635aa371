/*
 * A debug overlay that shows runtime diagnostics grouped into tabs. Awake builds an FSM with a
 * refresh action for each tab type except None. It also subscribes to the log callback and wires
 * the tab buttons and the open button to two Selectable values. Their change events call
 * ExchangeTab, which swaps the visible category root and sets the FSM state, and RepositionTab,
 * which shows or hides the tab strip. Each frame Update calls mFSM.Update. Log messages are stored
 * by HandleLog and written to labels later, during the Log tab's refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Systems;
using UnityEngine;
using SydeRel;
using Selsatia.Manager;
using Network.FileAccess;
using Selsatia.Utility;

namespace Selsatia.Scenes.DebugMenu
{
    public class SimpleProfilerUI : CachableMonoBehaviour
    {
        /// <summary>
        /// None means no tab is selected. It hides the fade and has no update action registered in
        /// Awake.
        /// </summary>
        public enum SimpleProfilerTabType
        {
            None,

            Profiler,
            Log,
            Timer,
            Network,
            Device,
            Other
        }

        [Serializable]
        public sealed class SimpleProfilerTabUI : TabButtonUIList<SimpleProfilerTabType>
        {
        }

        [SerializeField]
        private LabelUI mDLLabelUI; //通信量
        [SerializeField]
        private LabelUI mGCLabelUI; //ガベージコレクション回数 
        [SerializeField]
        private LabelUI mABCountLabelUI; //ロード済みAssetBundle数

        [SerializeField]
        private LabelUI mNowTimeLabelUI; //現在時刻
        [SerializeField]
        private LabelUI mSeasonStatusLabelUI; //シーズンタイマー
        [SerializeField]
        private LabelUI mDraftStatusLabelUI; //ドラフトタイマー
        [SerializeField]
        private LabelUI mMatchStatusLabelUI; //マッチング
        [SerializeField]
        private LabelUI mSeasonDelimiterLabelUI; //シーズンデリミター
        [SerializeField]
        private LabelUI mStaminaTimeLabelUI; //体力回復タイマー
        [SerializeField]
        private LabelUI mYearLabelUI; //年

        [SerializeField]
        private LabelUI mLogLabelUI; //LOG
        [SerializeField]
        private LabelUI mWarnLabelUI; //ワーニング
        [SerializeField]
        private LabelUI mErrorLabelUI; //エラー

        [SerializeField]
        private LabelUI mAsyncLabelUI; //非同期
        [SerializeField]
        private LabelUI mSyncLabelUI; //同期
        [SerializeField]
        private LabelUI mNetworkLabelUI; //ネットワーク

        [SerializeField]
        private LabelUI mTimeScaleLabelUI; //タイムスケール
        [SerializeField]
        private LabelUI mDeltaTimeLabelUI; //デルタタイム
        [SerializeField]
        private LabelUI mAwakeTimeLabelUI; //起動時間
        [SerializeField]
        private LabelUI mTouchLabelUI; //タッチ

        [SerializeField]
        private LabelUI mSoundLabelUI; //音声
        [SerializeField]
        private LabelUI mTaskLabelUI; //タスク
        [SerializeField]
        private LabelUI mSceneLabelUI; //シーン

        [SerializeField]
        private GameObject mFadeUI; //FadeUI
        [SerializeField]
        private GameObject mItemRoot; //DisableUIGameObject

        [SerializeField]
        private SimpleProfilerTabUI mTabButtonUIList; //TabUIList

        [SerializeField]
        private LabelButtonUI mOpenButton; //OpenButton
        [SerializeField]
        private GameObject mTabRoot; //TabRoot

        /// <summary>
        /// These two Selectable values hold the panel state. Their mChanged events trigger
        /// RepositionTab and ExchangeTab respectively.
        /// </summary>
        private readonly Selectable<bool> mIsOpenTab = new Selectable<bool>();
        private readonly Selectable<SimpleProfilerTabType> mSelectTab = new Selectable<SimpleProfilerTabType>();
        /// <summary>
        /// Maps each tab type to the child of mItemRoot named after that enum value. For example,
        /// Timer maps to a child named "Timer".
        /// </summary>
        private readonly Dictionary<SimpleProfilerTabType, GameObject> mCategoryItemRootList = new Dictionary<SimpleProfilerTabType, GameObject>();

        private FSM<SimpleProfilerTabType, SimpleProfilerUI> mFSM;
        /// <summary>
        /// HandleLog sets this flag and DoUpdateLog clears it, so a label is rewritten only when a
        /// new message has arrived.
        /// </summary>
        private bool mIsUpdateLog;

        /// <summary>
        /// Only the latest message is kept. Several messages logged between two Log-tab refreshes
        /// leave only the last one visible.
        /// </summary>
        private DateTime mCallTime = DateTime.MinValue;
        private LogType mLogType = LogType.Log;
        private string mCondition = string.Empty;

        private void Awake()
        {
            //FSMの初期化
            {
                mFSM = new FSM<SimpleProfilerTabType, SimpleProfilerUI>(this);
                mFSM.AddUpdateAct(SimpleProfilerTabType.Log, () => DoUpdateLog());
                mFSM.AddUpdateAct(SimpleProfilerTabType.Profiler, () => DoUpdateProfiler());
                mFSM.AddUpdateAct(SimpleProfilerTabType.Timer, () => DoUpdateTimer());
                mFSM.AddUpdateAct(SimpleProfilerTabType.Network, () => DoUpdateNetwork());
                mFSM.AddUpdateAct(SimpleProfilerTabType.Device, () => DoUpdateDevice());
                mFSM.AddUpdateAct(SimpleProfilerTabType.Other, () => DoUpdateOther());
            }

            //ログの管理
            LogCallbackRegister.LogCallback += HandleLog;

            //イベント
            mTabButtonUIList.mReleased += mSelectTab.SetValueIfNotEqual;
            mSelectTab.mChanged += _ => ExchangeTab();
            mOpenButton.mReleased += () => mIsOpenTab.SetValueIfNotEqual(!mIsOpenTab.Value);
            mIsOpenTab.mChanged += _ => RepositionTab();

            //セットアップ
            foreach (SimpleProfilerTabType type in Enum.GetValues(typeof(SimpleProfilerTabType)))
            {
                GameObject go = mItemRoot.SafeFindGameObject(type.ToString());
                mCategoryItemRootList.SafeAdd(type, go);
            }
            // If the Selectables already hold these values, no change event fires. That is why
            // ExchangeTab and RepositionTab are called explicitly afterwards to apply the initial
            // state.
            mSelectTab.SetValueIfNotEqual(SimpleProfilerTabType.None);
            mIsOpenTab.SetValueIfNotEqual(false);

            ExchangeTab();
            RepositionTab();
        }

        private void RepositionTab()
        {
            bool isOpen = mIsOpenTab.Value;
            // The Where keeps only direct children of mTabRoot, so deeper descendants keep their
            // own active state.
            mTabRoot.GetChildren(true)
                .Where(c => c.GetParent() == mTabRoot.transform)
                .ForEach((c, index) => c.SetActive(isOpen));
            // The arrow shows "<<" while the strip is open and ">>" while it is closed.
            mOpenButton.SetText(isOpen ? "<<" : ">>");
        }

        private void ExchangeTab()
        {
            SimpleProfilerTabType selectedTabType = mSelectTab.Value;

            //表示するタブの変更
            mCategoryItemRootList.ForEach(c => 
            {
                SimpleProfilerTabType type = c.Key;
                GameObject go = c.Value;
                go.SetActive(type == selectedTabType);
            });

            //タブ連携処理
            mTabButtonUIList.SetType(selectedTabType);

            //Fadeの表示
            mFadeUI.SetActive(selectedTabType != SimpleProfilerTabType.None);

            //FSM状態状態変更
            mFSM.SetState(selectedTabType);
        }

        private void Update()
        {
            if (mFSM == null)
            {
                return;
            }
            mFSM.Update();
        }

        //----------------------------ログ類
        private void DoUpdateProfiler()
        {
            // GC.CollectionCount(0) counts generation-0 collections since the process started.
            mGCLabelUI.SetTextFormatWith(GC.CollectionCount(0));

            // Progress is scaled to a percentage, so 0.25 displays as 25.
            mDLLabelUI.SetTextFormatWith(AssetBundleAccesor.Progress * 100f);
            mABCountLabelUI.SetTextFormatWith(CAssetBundleManager.LoadedCount, CharacterInfoUtility.LoadedTextureTable.Count, AtlasManager.LoadedList.Count);
        }

        private void HandleLog(string condition, string stackTrace, LogType type)
        {
            // Only stores the message here. The label is written later from Update via
            // DoUpdateLog.
            mCallTime = DateTime.Now;
            mIsUpdateLog = true;
            mLogType = type;
            mCondition = condition;
        }

        private void DoUpdateLog()
        {
            if (!mIsUpdateLog)
            {
                return;
            }
            string str = "{0} : {1}".FormatWith(mCallTime.ToString("yyyy/MM/dd hh:mm:ss"), mCondition);
            // Assert and Exception share the error label with Error. A log type outside these five
            // writes no label, but the flag below is still cleared.
            switch (mLogType)
            {
                case LogType.Log:
                    mLogLabelUI.SetText(str);
                    break;
                case LogType.Warning:
                    mWarnLabelUI.SetText(str);
                    break;
                case LogType.Error:
                case LogType.Assert:
                case LogType.Exception:
                    mErrorLabelUI.SetText(str);
                    break;
            }

            mIsUpdateLog = false;
        }

        private void DoUpdateTimer()
        {
            mNowTimeLabelUI.SetTextFormatWith(MngServerInfo.DateTimeNow.ToString("yyyy/MM/dd hh:mm:ss"));
            // NextTime is truncated to whole seconds before display. For example, 125.7 becomes
            // 125 s, which is 2 min 5 s.
            mStaminaTimeLabelUI.SetTextFormatWith(new TimeSpan(0, 0, (int)MngStamina.NextTime).ToLongTimePattern());
            MATCH_STATUS matchStatus = MngSeasonTimer.MatchStatus;
            mMatchStatusLabelUI.SetTextFormatWith(CEnumMatchStatus.toUpper(matchStatus), CEnumMatchStatus.toComment(matchStatus));
            DRAFT_PROGRESS_STATUS draftStatus = MngSeasonTimer.DraftStatus;
            mDraftStatusLabelUI.SetTextFormatWith(CEnumDraftProgressStatus.toUpper(draftStatus), CEnumDraftProgressStatus.toComment(draftStatus));
            SEASON_STATUS seasonStatus = MngSeasonTimer.SeasonStatus;
            mSeasonStatusLabelUI.SetTextFormatWith(CEnumSeasonStatus.toUpper(seasonStatus), CEnumSeasonStatus.toComment(seasonStatus));
            SEASON_DELIMITER_TYPE seasonDelimiter = MngSeasonTimer.SeasonDelimiter;

            DateTime endTime;
            MngSeasonTimer.GetDelimiterEndTime(seasonDelimiter, out endTime);
            TimeSpan timeSpanNow = MngServerInfo.OffsetTimeSpanInvOrDefault(endTime);
            // Only Hours, Minutes and Seconds are printed, so the Days part is dropped. A span of
            // 1 day 2 hours shows as 02:00:00.
            mSeasonDelimiterLabelUI.SetTextFormatWith(
                CEnumSeasonDelimiterType.toUpper(seasonDelimiter),
                CEnumSeasonDelimiterType.toComment(seasonDelimiter),
                "{0:D2}:{1:D2}:{2:D2}".FormatWith(timeSpanNow.Hours, timeSpanNow.Minutes, timeSpanNow.Seconds));
            mYearLabelUI.SetTextFormatWith(
                   MngWorldInfo.Year,
                   MngGroupInfo.MatchingYear,
                   MngWorldInfo.NowSeasonNum);
        }

        private void DoUpdateNetwork()
        {
            // A null protocol counts as idle (待機中). A non-empty send list shows 通信中.
            string asyncStatus = Protocol.Async != null && !Protocol.Async.IsEmptySendList ? "通信中" : "待機中";
            string syncStatus = Protocol.Sync != null && !Protocol.Sync.IsEmptySendList ? "通信中" : "待機中";

            mAsyncLabelUI.SetTextFormatWith(asyncStatus);
            mSyncLabelUI.SetTextFormatWith(syncStatus);

            NetworkReachability status = Application.internetReachability;
            // The label receives both the localized name and the raw enum value.
            mNetworkLabelUI.SetTextFormatWith(ToNetworkStatus(status), status);
        }

        private string ToNetworkStatus(NetworkReachability status)
        {
            switch (status)
            {
                case NetworkReachability.NotReachable:
                    return "未接続";
                case NetworkReachability.ReachableViaCarrierDataNetwork:
                    return "キャリア";
                case NetworkReachability.ReachableViaLocalAreaNetwork:
                    return "Wi-Fi";
                // Any value other than the three listed reachability states yields an empty
                // string.
                default:
                    return string.Empty;
            }
        }
        //----------------------------

        private void DoUpdateDevice()
        {
            // Seconds since startup are floored, so 12.9 displays as 12.
            mAwakeTimeLabelUI.SetTextFormatWith(Mathf.FloorToInt(Time.realtimeSinceStartup));
            mDeltaTimeLabelUI.SetTextFormatWith(Time.deltaTime);
            mTimeScaleLabelUI.SetTextFormatWith(Time.timeScale);
            mTouchLabelUI.SetTextFormatWith(UICamera.lastTouchPosition, UICamera.touchCount);
        }

        private void DoUpdateOther()
        {
            mSoundLabelUI.SetTextFormatWith(SoundManager.CurrentBgmType);
            mSceneLabelUI.SetTextFormatWith(LoadSceneManager.BeforeSceneName, LoadSceneManager.CurrentSceneName);
            // The task count includes every task that is not disabled. The text shows Name:Detail
            // of the first executing task in TaskList order, or なし when no task matched.
            int execTaskNum = EventManager.TaskList.Where(c => !c.IsDisable).Count();
            string last = EventManager.TaskList.Where(c => c.IsExec).NotNull().Select(c => c.Name + ":" + c.Detail).FirstOrDefault();
            mTaskLabelUI.SetTextFormatWith(last.DefaultIfEmpty("なし"), execTaskNum);
        }
    }
}
