/*
 * Modal login-bonus popup that shows one reward with a message and plays a telop, back-light and
 * front-effect animation set, either for a reward just received or for the next one. Awake loads
 * all three animations together and hides the window. The acquisition path defers its animations
 * through mOnLwfLoaded until that load finishes. Each open replaces mOnClosed with the caller's
 * callback, which runs when the OK button closes the window.
 */
using Selsatia.Common;
using LordaNia;
using System;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.LoginBonusUi
{
    public class LoginBonusWindow : CachableMonoBehaviour
    {

        [SerializeField]
        LoginBonusScrollItem mItem;

        [SerializeField]
        LabelUI mMessage;

        [SerializeField]
        ButtonUI mOkButton;

        [SerializeField]
        Login_Bonus_Telop mTelopLwf;

        [SerializeField]
        Common_BackLight_add mBackLightLwf;

        [SerializeField]
        GachaRarityChange mFrontEffectLwf;

        [SerializeField]
        GameObject mFade;

        /// <summary>
        /// Seconds to wait after the get animation starts before forcing the telop's get-end label.
        /// </summary>
        [SerializeField]
        float mDelayForGetEndLabel = 0.4f;

        bool mLwfLoaded;

        /// <summary>
        /// Set when the telop's get-end has been reached, so the timed fallback does not play it
        /// again.
        /// </summary>
        bool mIsPlayedGetLabel;

        Action mOnClosed = () => { };

        Action mOnLwfLoaded = () => { };

        void Awake()
        {
            var task = new MultiTask();
            task.Add((onEnded) =>
            {
                mTelopLwf.Load(onEnded);
                
            });
            task.Add((onEnded) =>
            {
                mBackLightLwf.Load(onEnded);
             
            });
            task.Add((onEnded) =>
            {
                mFrontEffectLwf.Load(onEnded);
                
            });

            // Runs once all three loads report done. The flag is set first so that a play request
            // arriving later starts at once.
            task.Play(() =>
            {
                mLwfLoaded = true;
                mOnLwfLoaded.Invoke();
            }
            );
            mTelopLwf.mGetEndEvent += () =>
            {
                mIsPlayedGetLabel = true;
            };

            mOkButton.mReleased += () =>
            {
                Close();
            };

            // The window starts hidden; the mOnClosed invoked here is still the empty default.
            Close();
        }

        void Close()
        {
            gameObject.SetActive(false);
            mFade.SetActive(false);
            mOnClosed.Invoke();
        }

        void Open()
        {
            gameObject.SetActive(true);
            mFade.SetActive(true);
        }

        public void OpenAccequisition(ClLoginBonusLineupMst mst, Action onCompleted)
        {
            // Replaced, not added to, so only the latest caller is notified. onCompleted must be
            // non-null because it is invoked without a check.
            mOnClosed = () =>
            {
                onCompleted.Invoke();
            };

            //ログインボーナス取得一覧更新
            mItem.SetUi(mst, false);

            var dispPresentName = mst.PresentType.ToName((uint)mst.PresentDetailId);
            var message = SYSTEM_TEXT_ID.LoginBonus_AcquisitionLoginBonus.FormatWith(dispPresentName);
            mMessage.SetText(message);

            Open();
            PlayAccequisitionLwf();
            SoundManager.PlaySe(JINGLE_TYPE.GACHA_GAME_MONEY_RESULT);
        }

        public void OpenNextLoginBonus(ClLoginBonusLineupMst mst, Action onCompleted)
        {
            mOnClosed = () =>
            {
                onCompleted.Invoke();
            };

            mItem.SetUi(mst, false);

            var dispPresentName = mst.PresentType.ToName((uint)mst.PresentDetailId);
            var message = SYSTEM_TEXT_ID.LoginBonus_NextLoginBonus.FormatWith(dispPresentName);
            mMessage.SetText(message);
            Open();
            PlayNextLwf();
        }

        void PlayAccequisitionLwf()
        {
            //演出再生
            Action onLwfLoaded = () =>
            {
                mTelopLwf.LabelGetStart();
                mBackLightLwf.LabelLoginBonusStart();
                mFrontEffectLwf.LabelLoginBonusFrontStart();
                // Fallback: if the telop has not raised its get-end event within the delay (0.4 s
                // by default), jump it to the get-end label.
                this.CallWaitForSeconds(mDelayForGetEndLabel, () =>
                {
                    if (mIsPlayedGetLabel)
                        return;
                    mTelopLwf.LabelGetEnd();
                });
            };


            if (mLwfLoaded)
            {
                onLwfLoaded();
            }
            else
            {
                // Assigned, not added, so only the most recent request waits for the load.
                mOnLwfLoaded = onLwfLoaded;
            }
        }

        void PlayNextLwf()
        {
            // Set so the acquisition fallback timer never forces the get-end label over the
            // next-bonus telop. These labels start without checking mLwfLoaded.
            mIsPlayedGetLabel = true;

            mTelopLwf.LabelNextStart();
            mBackLightLwf.LabelLoginBonusNextStart();
            mFrontEffectLwf.LabelLoginBonusFrontStart();
        }
    }
}
