/*
 * Shows one login-bonus day card (day count, amount and reward) and drives its stamp animation,
 * either the full acquisition stamp or the kept stamp state. Both play paths ask the stamp to
 * load. If a load has already finished they start their label at once; otherwise they queue the
 * start on mOnLoadedLwf until the load callback sets mIsLwfLoaded.
 */
using Selsatia.Common;
using LordaNia;
using System;

namespace Selsatia.Scenes.LoginBonusUi
{
    public class LoginBonusScrollItem : CachableMonoBehaviour, IActivable
    {

        [UnityEngine.SerializeField]
        RewardCardUI mItemUi;

        [UnityEngine.SerializeField]
        LabelUI mDayCount;

        [UnityEngine.SerializeField]
        LabelUI mAcquisitionCount;

        [UnityEngine.SerializeField]
        Login_Bonus_Stamp mStampLwf;

        bool mIsLwfLoaded;

        /// <summary>
        /// Starts as an empty delegate so the load callback can invoke it without a null check.
        /// Play calls add to it with += rather than replace it.
        /// </summary>
        Action mOnLoadedLwf = () => { };

        void Awake()
        {
            mStampLwf.mSoundEvent += () =>
            {
                SoundManager.PlaySe(SE_TYPE.COMMON_CARD_FIX);
            };
        }

        void LoadLwf()
        {

            // Load is requested on every play call; its callback marks the stamp loaded and then
            // runs every queued start.
            mStampLwf.Load(() =>
            {
                mIsLwfLoaded = true;
                mOnLoadedLwf.Invoke();
            }
            );
        }

        public void SetActive(bool active)
        {
            gameObject.SetActive(active);
        }

        public void SetUi(ClLoginBonusLineupMst mst, bool isAccumulated)
        {
            mDayCount.SetText(SYSTEM_TEXT_ID.LoginBonus_DayCount.FormatWith(mst.LoginCount));
            mAcquisitionCount.SetText(SYSTEM_TEXT_ID.LoginBonus_AcquisitionCount.FormatWith(mst.Amount));
            mItemUi.SetDisp(mst);

            // When isAccumulated is true, the card shows the kept stamp state instead of the
            // acquisition animation.
            if (isAccumulated)
                PlayAcquiredLwf();
        }

        public void PlayAcquisitionLwf(Action onCompleted = null)
        {
            LoadLwf();
            // Set before the label starts so the end callback is in place when the label ends; a
            // null onCompleted leaves no end callback.
            mStampLwf.mEndEventOnce = onCompleted;

            if (mIsLwfLoaded)
            {
                mStampLwf.LabelStart();
            }
            else
            {
                mOnLoadedLwf += () =>
                {
                    mStampLwf.LabelStart();
                };
            }
        }

        void PlayAcquiredLwf()
        {
            LoadLwf();

            if (mIsLwfLoaded)
            {
                mStampLwf.LabelkeepStart();
            }
            else
            {
                mOnLoadedLwf += () =>
                {
                    mStampLwf.LabelkeepStart();
                };
            }
        }

    }
}
