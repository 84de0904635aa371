/*
 * Confirms the discarding of one of a member's skills and lists the skills in a scroll. A single
 * instance is kept in a static field, and the static Open forwards to it, so an instance must have
 * run DoAwake first. OpenImpl disables the select dialog's items, fills the scroll, and rebinds
 * the OK and cancel delegates to this open's arguments. OK sends a delete request and, once the
 * server replies, swaps the skill on the member data and closes. Closing re-enables the select
 * dialog; after OK it also closes that dialog and runs the caller's callback.
 */
namespace Selsatia.Scenes.Retirement
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using Selsatia.Common;
    using Selsatia.Common.Users;
    using SydeRel;
    using LordaNia;

    public class DialogDestroySkillConfirm : DialogBaseComponent
    {
        [Label("グレーアウト用のフェード"), SerializeField]
        private TextureUI mGrayoutFade;
        [Label("破棄スキルスクロール"), SerializeField]
        private ScrollUI mScrollUI;
        [SerializeField, Label("OKボタン")]
        private ButtonUI mOkButton;
        [SerializeField, Label("キャンセルボタン")]
        private ButtonUI mCancelButton;
        public Action mReleasedOkButton = () => {};
        public Action mReleasedCancelButton = () => {};
        public Action mCreate = () => {};
        private List<SkillUI> mSkillUIList = new List<SkillUI>();

        private static DialogDestroySkillConfirm mInstance = null;
        protected override void DoAwake()
        {
            // Any later instance destroys itself, so the static field keeps pointing at the first
            // one.
            if(mInstance != null)
            {
                gameObject.Destroy();
                return;
            }

            mInstance = this;

            // The buttons are wired once to the public delegates, and each open replaces those
            // delegates, so a press always acts on the latest arguments.
            mOkButton.mReleased += () => {
                mReleasedOkButton.Call();
            };

            mCancelButton.mReleased += () => {
                mReleasedCancelButton.Call();
            };

            this.mOpened += () => {
                mCreate.Call();
            };

            // The dialog starts hidden until OpenImpl activates it.
            gameObject.SetActive(false);
        }

        public static void Open(MemberDataWithMst memberData, SkillDataWithMst addSkillData, List<SkillDataWithMst> skillDataList, Action onComplated)
        {
            mInstance.OpenImpl(memberData, addSkillData, skillDataList, onComplated);
        }

        public void OpenImpl(MemberDataWithMst memberData, SkillDataWithMst addSkillData, List<SkillDataWithMst> skillDataList, Action onComplated)
        {
            gameObject.SetActive(true);
            mGrayoutFade.SetActive(true);

            DialogSelectDestroySkill.Disable();
            mSkillUIList.Clear();
            // Runs for each created scroll item with its index into skillDataList; the list was
            // cleared just before, so it holds only this open's skill UIs.
            mScrollUI.mOnCreatedScrollItemEventOnce = (go, index) => {
                var skillUI = go.GetComponent<SkillUI>();
                skillUI.UpdateUI(skillDataList[index]);
                mSkillUIList.Add(skillUI);
            };
            mScrollUI.Create(skillDataList.Count);

            this.mClosedOnce += () => {
                DialogSelectDestroySkill.Enable();
            };

            this.mClosedOnce += () => {
                mGrayoutFade.SetActive(false);
            };

            mReleasedOkButton = () => {
                OnReleasedOk(memberData, addSkillData, skillDataList, onComplated);
            };

            mReleasedCancelButton = () => {
                OnReleasedCancel();
            };

            this.mOpenedOnce += () => {
                mSkillUIList.ForEach(c => c.LateUpdateUI());
            };

            Open();
        }

        public void OnReleasedOk(MemberDataWithMst memberData, SkillDataWithMst addSkillData, List<SkillDataWithMst> skillDataList, Action onComplated)
        {
            mClosedOnce += () => {
                DialogSelectDestroySkill.PullTogether();
            };
            mClosedOnce += () => {
                onComplated.Call();
            };

            // Only the first listed skill is deleted; DialogSelectDestroySkill passes a
            // one-element list.
            var skillData = skillDataList[0];
            Send(memberData.MemberID, skillData, () => {
                memberData.RemoveSkill(skillData);
                // addSkillData is null when the select dialog's new skill itself is the one being
                // discarded.
                memberData.AddSkill(addSkillData);
                Close();
            });
        }

        public void OnReleasedCancel()
        {
            Close();
        }

        public void Send(ulong memberId, SkillDataWithMst skillData, Action onComplated)
        {
            // An invalid skill sends nothing and completes at once, so the member data is still
            // updated and the dialog still closes.
            if( !skillData.IsValid )
            {
                onComplated.Call();
                return;
            }

            GameClientProtocol protocol = Protocol.Sync;
            // The completion handler is registered before sending, so the reply cannot arrive
            // unhandled.
            protocol.Recv_delete_member_skill_r_completed_once += (param) =>
            {
                onComplated.Call();
            };

            protocol.send_delete_member_skill(memberId, skillData.SkillId);
        }
    }
}
