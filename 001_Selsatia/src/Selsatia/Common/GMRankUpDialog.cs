/*
 * Dialog that plays the GM rank-up animation with the previous and new rank title sprites. Awake
 * stores the component as the shared instance and starts loading both animations. An Open that
 * arrives before loading ends is stored and replayed when loading finishes. The static Open
 * compares the rank cached on the device with GMRankManager.NowRank and opens only on a rise, and
 * the opened handler writes the new rank back to the cache so the same rise is not shown twice.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public class GMRankUpDialog : DialogBaseComponent
    {
        /// <summary>
        /// Replay slot for an Open that arrived before loading finished; it holds only the latest
        /// such request, because each early call overwrites it.
        /// </summary>
        private Action mOnLoaded = () => { };

        [SerializeField]
        private Sugoroku_TeamRankUp mRankUpLwf;

        [SerializeField]
        private UIBase mRankupLwftBeforeObject;

        [SerializeField]
        private UIBase mRankupLwftAfterObject;

        [SerializeField]
        private Common_BackLight_add mBackLightLwf;

        [SerializeField]
        private SpriteUI mBeforRankUi;

        [SerializeField]
        private SpriteUI mAfterRankUi;

        [SerializeField]
        private ButtonUI mCloseButton;

        private bool mIsLoaded;
        private bool mIsLoadStarted;

        private LordaNia.ClGmRankMst mNowRank;

        private static GMRankUpDialog mInstance = null;

        /// <summary>
        /// Returns false without opening when no instance has awoken, no road-to-GM notify has
        /// arrived, or the current rank is not above the cached one; e.g. cached 2 and current 3
        /// opens, but cached 3 and current 3 does not.
        /// </summary>
        public static bool Open(Action onCompleted = null)
        {
            if(null == mInstance)
            {
                return false;
            }
            if(GMRankManager.IsNotStartRoadToGm)
            {
                return false;
            }

            var prevRank = LordaNia.ClGmRankTable.Find((uint)GameData.CacheData.LoadToInt(CacheDataType.GM_RANK));
            var nowRank = GMRankManager.NowRank;
            if(nowRank.Rank <= prevRank.Rank)
            {
                return false;
            }
            mInstance.Open(prevRank, nowRank, onCompleted);
            return true;
        }

        public static void OpenTest()
        {
            var prevRank = LordaNia.ClGmRankTable.Find((uint)GameData.CacheData.LoadToInt(CacheDataType.GM_RANK));
            mInstance.Open(prevRank, prevRank, () => {});
        }

        protected override void DoAwake()
        {
            mInstance = this;
            mCloseButton.mReleased += Close;
            // On every open, arms a one-shot effect callback that lights the back light, starts
            // the GM label, and makes the animation visible a frame later.
            mOpened += () =>
            {
                mRankUpLwf.mEffectEventOnce = () =>
                {
                    mBackLightLwf.SetActive(true);
                    mBackLightLwf.LabelTeamRankUpStart();
                };
                mRankUpLwf.LabelGMStart();
                this.CallWaitForEndOfFrame(() => mRankUpLwf.SetAlpha(1));
                // The cached rank moves forward only when the opened event fires, so the next
                // comparison in the static Open starts from it.
                GameData.CacheData.Save(CacheDataType.GM_RANK, mNowRank.Rank);
            };
            mClosed += () =>
            {
                mBackLightLwf.SetActive(false);
                mRankUpLwf.SetAlpha(0);
            };

            // The before and after rank objects start fully transparent.
            mRankupLwftBeforeObject.SetAlphaIfNotNull(0);
            mRankupLwftAfterObject.SetAlphaIfNotNull(0);

            Load();
        }

        private void Load()
        {
            // Loading starts only once per component.
            if (mIsLoadStarted)
            {
                return;
            }
            mIsLoadStarted = true;
            var task = new SingleTask();
            task.Add(ended => mRankUpLwf.Load(ended));
            task.Add(ended => mBackLightLwf.Load(ended));
            task.Play(() =>
            {
                // The rank sprite objects are bound to their named animation instances only after
                // both loads have ended.
                mRankUpLwf.SetProgramObjectConstructor(Sugoroku_TeamRankUp.INSTANCE_NAME_INSTANCE_BEFORE_GMRANK, mRankupLwftBeforeObject);
                mRankUpLwf.SetProgramObjectConstructor(Sugoroku_TeamRankUp.INSTANCE_NAME_INSTANCE_AFTER_GMRANK, mRankupLwftAfterObject);

                mIsLoaded = true;
                mOnLoaded.Call();
            });
        }

        private void Open(LordaNia.ClGmRankMst prevRank, LordaNia.ClGmRankMst nowRank, Action onCompleted)
        {
            if (false == mIsLoaded)
            {
                // Captures the arguments so the same call runs again once loading completes.
                mOnLoaded = () => { Open(prevRank, nowRank, onCompleted); };
                return;
            }
            SoundManager.PlaySe(JINGLE_TYPE.COMMON_GOOD);
            mNowRank = nowRank;
            mBeforRankUi.SetSpriteNameAndSnap(prevRank.TitleName);
            mAfterRankUi.SetSpriteNameAndSnap(nowRank.TitleName);
            // onCompleted is added as a one-shot close handler, so it fires when this dialog is
            // closed.
            mClosedOnce += onCompleted;
            base.Open();
        }
    }
}
