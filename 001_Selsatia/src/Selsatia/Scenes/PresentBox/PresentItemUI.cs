/*
 * Shows one row of the present list: the present's card, its name with the amount, its message and
 * its limit date. It also raises a receive action whose permission and handler are assigned from
 * outside, by TopUI for each row.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.PresentBox
{
    public sealed class PresentItemUI : ScrollItemBehaviour
    {
        [SerializeField]
        private RewardCardUI mRewardCardUI;

        [SerializeField]
        private LabelUI mNameLabelUI;

        [SerializeField]
        private LabelUI mCommentLabelUI;

        [SerializeField]
        private LabelUI mLimitLabelUI;

        [SerializeField]
        private ButtonUI mReceiveButtonUI;

        public Func<bool> mCanReleaseReceiveButtonUI
        {
            private get;
            set;
        }

        public Action mReleasedReceiveButtonUI
        {
            private get;
            set;
        }

        /// <summary>
        /// The default predicate lets the button release until it is replaced. The button handlers
        /// read both properties at press time, so a later reassignment takes effect without
        /// rewiring.
        /// </summary>
        private void Awake()
        {
            this.mCanReleaseReceiveButtonUI = () => true;
            this.mReceiveButtonUI.mCanRelease += () => this.mCanReleaseReceiveButtonUI.All();
            this.mReceiveButtonUI.mReleased += () =>
            {
                this.mReleasedReceiveButtonUI.Call();
            };
        }

        public void SetDisp(PresentBoxDataWithMst data)
        {
            this.mRewardCardUI.SetDisp(data);
            this.mNameLabelUI.SetTextFormatWith(data.PresentNameWithRare, data.Amount);
            this.mCommentLabelUI.SetTextFormatWith(data.Message);
            this.mLimitLabelUI.SetTextFormatWith(data.LimitTime.ToShortDatePattern());

            // The limit label appears only for a present that is both receivable and
            // IsNotIndefinite, while the receive button only needs CanReceive.
            this.mLimitLabelUI.SetActive(data.CanReceive && data.IsNotIndefinite);
            this.mReceiveButtonUI.SetActive(data.CanReceive);
        }

        public void Play()
        {
        }
    }
}
