/*
 * Confirmation dialog for a picked member. Open fills its inner MemberInfoUI and shows it. Both
 * the close button and the decide button close it. The two events pass subscriptions straight to
 * those buttons, so outside handlers, such as the scene's move to END, run on the same tap as the
 * close.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using UnityEngine;

namespace Selsatia.Scenes.DraftDesignated
{
    [DisallowMultipleComponent]
    public sealed class MemberConfirmDialog : DialogBaseComponent
    {
        [SerializeField]
        private MemberInfoUI mMemberInfoUI = default;

        [SerializeField]
        private ButtonUI mCloseButtonUI = default;

        [SerializeField]
        private ButtonUI mDicideButtonUI = default;

        protected override void DoAwake()
        {
            this.mCloseButtonUI.mReleased += Close;
            this.mDicideButtonUI.mReleased += Close;
        }

        public void Open(MemberDataWithMst memberData)
        {
            this.mMemberInfoUI.UpdateUI(memberData);
            base.Open();
        }

        public event Action mReleasedBackButton
        {
            add { this.mCloseButtonUI.mReleased += value; }
            remove { this.mCloseButtonUI.mReleased -= value; }
        }

        public event Action mReleasedDicideButton
        {
            add { this.mDicideButtonUI.mReleased += value; }
            remove { this.mDicideButtonUI.mReleased -= value; }
        }
    }
}
