/*
 * An additively loaded download screen that shows progress reported by the title scene and cycles
 * through shuffled tips. Load stores the TitleScene in a static field before loading the scene,
 * because DoStart reads MaxCount and subscribes to the load event through that field. Dispose
 * clears both statics and destroys the scene object. Tips are grouped by Id in random group order,
 * with each group ordered by OrderId. A tip advances when it is tapped, or when its message
 * finishes and mWaitTime seconds then pass.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System;
using Selsatia.Common;
using SydeRel;
using Selsatia.Common.Settings;
using Selsatia.Scenes.Title;

namespace Selsatia.Scenes.Download
{
    [DisallowMultipleComponent]
    public class DownloadScene : OtherSceneBase
    {
        [SerializeField]
        private ProgressBarUI mProgressUI;
        public ProgressBarUI ProgressUI
        {
            get { return mProgressUI; }
        }
        [SerializeField]
        private TipsUI mTipsUI;
        public TipsUI TipsUI
        {
            get { return mTipsUI; }
        }

        [SerializeField]
        private float mWaitTime = 3f;

        [SerializeField]
        private Common_DownLoading mLoadingLWF;

        /// <summary>
        /// Set in DoAwake. A non-null value tells Load that the scene is already present.
        /// </summary>
        private static DownloadScene mInstance;
        private List<LordaNia.ClLocalTipsMst> mTipsList = new List<LordaNia.ClLocalTipsMst>();
        private int mViewIndex = 0;
        private float mTimeCount;
        private bool mIsUpdateTime = false;

        private static bool mIsSkip = false;
        public static bool IsSkip
        {
            get { return mIsSkip; }
            set { mIsSkip = value; }
        }

        private static TitleScene mTitle = null;
        /// <summary>
        /// Forwards to the title scene's event, so mTitle must be set before anything subscribes.
        /// </summary>
        event Action<int, int> mOnLoaded
        {
            add { mTitle.mLoadedAct += value; }
            remove { mTitle.mLoadedAct -= value; }
        }

        private int MaxCount
        {
            get { return mTitle.DownloadCount; }
        }

        protected override void DoAwake()
        {
            mInstance = this;


            // ローディングのlwfを読み込みを行う
            mLoadingLWF.LoadFromLocal(() =>
            {
                // ローディングのlwfを始動
                mLoadingLWF.LabelStart();
            });
        }

        protected override void DoStart()
        {
            // 高速表示
            Selsatia.Common.SelsatiaUtils.HighSpeedFrameRate();

            TipsUI.Disable();
            ProgressUI.UpdateUI(0, MaxCount);
            // Receives the current and total counts; for example, 3 of 12 fills the bar to 0.25.
            mOnLoaded += (nowComnt, maxCount) =>
            {
                ProgressUI.UpdateUI(nowComnt, maxCount);
            };
            Create();
        }

        protected override void DoUpdate()
        {
            // Timing starts only after AutoChange reports that the current message has finished.
            if (mIsUpdateTime == false) { return; }
            mTimeCount += Time.deltaTime;
            if (mTimeCount < mWaitTime) { return; }
            ExchangeTips();
        }

        void Create()
        {
            mTipsList = new List<LordaNia.ClLocalTipsMst>();
            mViewIndex = 0;
            var list = LordaNia.ClLocalTipsTable.Items.ToList();
            list.Shuffle();

            // For example, shuffled Ids B, A, B, A put group B first, sorted by OrderId, then
            // group A. Each pass moves one whole Id group out of list.
            while (list.IsNotNullOrEmpty())
            {
                var tmp = list.FirstOrDefault();
                // A null first entry ends the loop, since FindAll on its Id could never remove it.
                if (tmp == null) { break; }
                List<LordaNia.ClLocalTipsMst> tmpList = list.FindAll(c => c.Id == tmp.Id);
                tmpList.Sort(c => c.OrderId);
                tmpList.ForEach(c =>
                {
                    mTipsList.Add(c);
                    list.Remove(c);
                });
            }
            ExchangeTips();
        }

        void ExchangeTips()
        {
            var cache = mTipsList.ElementAtOrDefault(mViewIndex);
            // The tap callback re-enters ExchangeTips, so tapping skips the wait after a finished
            // message.
            mTipsUI.UpdateUI(cache, () => { ExchangeTips(); });
            // Wraps to 0 after the last tip; for example, with 5 tips index 4 goes back to 0.
            mViewIndex = (mViewIndex + 1) % mTipsList.Count;
            mTipsUI.mMessageCompleted = AutoChange;
            // Resetting the timer and the flag means the wait restarts only after the new message
            // completes.
            mTimeCount = 0f;
            mIsUpdateTime = false;
        }

        void AutoChange()
        {
            mIsUpdateTime = true;
        }

        protected override void DoOnDestroy()
        {
            // Restores the normal frame rate after DoStart raised it.
            Selsatia.Common.SelsatiaUtils.ApplyTargetFrameRate();
        }

        static void SetTitleInstance(TitleScene instance)
        {
            mTitle = instance;
        }

        public static void Load(TitleScene instance, Action onLoaded)
        {
            // If the scene already exists, onLoaded runs at once and the given TitleScene is not
            // stored.
            if (mInstance != null)
            {
                onLoaded.Call();
                return;
            }
            SetTitleInstance(instance);
            LoadSceneManager.LoadLevelAdditiveSync(SceneName.Download, onLoaded);
        }

        public static void Dispose(Action onComplete = null)
        {
            mTitle = null;
            mInstance.DestroyGameObjectIfNotNull();
            mInstance = null;
            // 次のFrameになったら呼び出し
            CoroutineUtils.CallWaitForEndOfFrame(onComplete);
        }

    }
}
