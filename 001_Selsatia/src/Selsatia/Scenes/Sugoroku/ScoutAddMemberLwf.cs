/*
 * Reveals a newly scouted member card over a filter button, which the player can release only
 * after the effect has ended. After loading, the filter is wired so that release is allowed only
 * while mIsComplete is true. Each release resets the view through Ready and fires the mOnRelease
 * subscribers. Play resets the view, shows a pitcher or batter placeholder and fetches the card
 * texture. After a short wait it starts the backlight effect and swaps the placeholder for the
 * real card on the effect's card event.
 */
namespace Selsatia.Scenes.Sugoroku
{
    using Selsatia.Common;
    using Selsatia.Utility;
    using SydeRel;
    using LordaNia;
    using System;
    using UnityEngine;

    [Serializable]
    public class ScoutAddMemberLwf : SugorokuLwfBase, IActivable
    {
        public event Action mOnRelease = () => { };

        public override void Create(Action onComplete = null)
        {
            MultiTask task = new MultiTask();
            task.Add(mLwf.Load);
            task.Play(() =>
            {
                SetEvent();
                onComplete.Call();
            });
        }

        private void SetEvent()
        {
            mFilter.mCanRelease += () => mIsComplete;
            mFilter.mReleased += OnReleaseFilter;
            Ready();
        }

        private void OnReleaseFilter()
        {
            Ready();
            mOnRelease.Call();
            // Subscribers are dropped after each release, so a handler that must react to the next
            // release has to subscribe again.
            mOnRelease = () => { };
        }

        public void Play(ClNewCharacterMst data, Action onComplete = null)
        {
            Ready();
            SetActive(true);
            // The placeholder is chosen by whether the character's top position is pitcher.
            UIBase dummy = data.IsTopPositionPitcher ? mDummyPitcher : mDummyBatter;
            dummy.SetActiveIfNotNull(true);
            SingleTask task = new SingleTask();
            task.Add((Action onEnded) =>
            {
                CharacterInfoUtility.GetTexture(data, (Texture texture) =>
                {
                    SetTexture(texture);
                }, onEnded);
            });
            task.Add((Action onEnded) =>
            {
                // mWaitTime is in seconds and defaults to 0.5.
                CoroutineUtils.CallWaitForSeconds(mWaitTime, onEnded);
            });
            task.Add((Action onEnded) =>
            {
                mLwf.LabelTutorialStart();
                data.Rare.PlaySe();
                // This step ends on the effect's card event, not its end event, so the real card
                // appears while the effect is still running.
                mLwf.mCardEventOnce += () => onEnded.Call();
            });
            task.Add((Action onEnded) =>
            {
                dummy.SetActiveIfNotNull(false);
                mMemberCard.SetActiveIfNotNull(true);
                onEnded.Call();
            });
            task.Play();
            // These end handlers are attached at once, outside the task steps. In order, they
            // allow the filter to be released, start the tap icon and call onComplete.
            mLwf.mEndEventOnce += () => mIsComplete = true;
            mLwf.mEndEventOnce += () => mTapIcon.Play();
            mLwf.mEndEventOnce += () => onComplete.Call();
        }

        private void OnEffectEnd()
        {
            mIsComplete = true;
        }

        public override void Dispose()
        {
            mLwf.Dispose();
            mLwf = null;
        }

        public void Ready()
        {
            mTapIcon.Init();
            mIsComplete = false;
            SetActive(false);
            // The effect is moved to the member card's local position so both sit at the same
            // spot.
            mLwf.SetLocalPosition(mMemberCard.LocalPosition);
            mMemberCard.SetActiveIfNotNull(false);
            mDummyBatter.SetActiveIfNotNull(false);
            mDummyPitcher.SetActiveIfNotNull(false);
        }

        private void SetTexture(Texture texture)
        {
            mMemberCard.SetTexture(texture);
        }

        public void SetActive(bool isActive)
        {
            mLwf.SetActive(isActive);
            SetActiveFilter(isActive);
        }

        public void SetActiveFilter(bool isActive)
        {
            mFilter.SetActiveIfNotNull(isActive);
        }

        [SerializeField]
        private float mWaitTime = 0.5f;

        [SerializeField]
        private Common_BackLight_add mLwf = null;

        [SerializeField]
        private TextureUI mMemberCard = null;

        [SerializeField]
        private UIBase mDummyPitcher = null;

        [SerializeField]
        private UIBase mDummyBatter = null;

        [SerializeField]
        private ButtonUI mFilter = null;

        [SerializeField]
        private TapIconUI mTapIcon = null;

        private bool mIsComplete = false;
    }
}
