/*
 * Shows a card with the player's and the opponent's team logos and slides it in with a delayed
 * position tween. Awake takes the timing, curve and offset from WbcSettings and fixes the slide
 * between the card's local position at that moment and that position plus the offset. SetUi fills
 * the two logos, and Play activates the card, rewinds the tween to its start and plays it.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcMatchCardUi : CachableMonoBehaviour
    {
        [SerializeField]
        private TeamLogoUI mMyTeamIcon = null;

        [SerializeField]
        private TeamLogoUI mOponentTeamIcon = null;

        [SerializeField]
        private WbcTweenPosition mPositionTween = null;

        /// <summary>
        /// from and to are captured once here, so moving the card after Awake leaves the slide
        /// running from the old spot.
        /// </summary>
        void Awake()
        {
            mPositionTween.delay = WbcSettings.ShowMatchCardTiming;
            mPositionTween.duration = WbcSettings.MatchCardAnimationTime;
            mPositionTween.animationCurve = WbcSettings.MatchCardAnimation;
            mPositionTween.to = this.transform.localPosition + WbcSettings.MatchCardAnimationTo;
            mPositionTween.from = this.transform.localPosition;
        }

        public void Show()
        {
            this.gameObject.SetActive(true);
        }

        public void Hide()
        {
            this.gameObject.SetActive(false);
        }

        public void Play()
        {
            Show();
            // The card is placed at its start position before the delayed tween starts.
            mPositionTween.value = mPositionTween.from;
            mPositionTween.PlayForward();
        }

        public void SetUi(ClTeamLogoMst myTeamLogoMst, ClTeamColorMst myTeamColorMst
            , ClTeamLogoMst oponentTeamLogoMst, ClTeamColorMst oponentTeamColorMst)
        {
            mMyTeamIcon.SetSprite(myTeamLogoMst, myTeamColorMst);
            mOponentTeamIcon.SetSprite(oponentTeamLogoMst, oponentTeamColorMst);
        }
    }
}
