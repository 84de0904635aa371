/*
 * Lets the player pick which skill to discard when a member gains a new one. The member's current
 * skills fill a scroll, and the new skill has its own fixed item. Pressing any item opens
 * DialogDestroySkillConfirm for that skill. A picked current skill is passed with the new skill as
 * its replacement, and a picked new skill is passed with null. Like the confirm dialog, it keeps a
 * single instance in a static field, and its static PullTogether, Enable and Disable act on that
 * instance on behalf of the confirm dialog.
 */
namespace Selsatia.Scenes.Retirement
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    using Selsatia.Common.Users;
    using Selsatia.Common;
    using SydeRel;
    using LordaNia;

    public class DialogSelectDestroySkill : DialogBaseComponent
    {
        [SerializeField, Label("情報ラベル")]
        private LabelUI mInfoLabelUI;

        [SerializeField, Label("現在のスキルスクロール")]
        private ScrollUI mCurrentSkillScrollUI;

        [SerializeField, Label("新規獲得スキル")]
        private SelectDestorySkillUI mNewSelectDestroySkillUI;

        private MemberDataWithMst mMemberData;
        private List<SelectDestorySkillUI> mList = new List<SelectDestorySkillUI>();
        private List<SkillDataWithMst> mAddSkillList = new List<SkillDataWithMst>();
        private Action mOnComplated;

        private static DialogSelectDestroySkill mInstance = null;
        protected override void DoAwake()
        {
            if(mInstance != null)
            {
                gameObject.Destroy();
                return;
            }

            mInstance = this;

            gameObject.SetActive(false);
        }

        public static void Open(Selsatia.Common.Users.MemberDataWithMst memberData, SkillDataWithMst newSkillData, Action onComplated)
        {
            mInstance.OpenImpl(memberData, newSkillData, onComplated);
        }

        public void OpenImpl(Selsatia.Common.Users.MemberDataWithMst memberData, SkillDataWithMst newSkillData, Action onComplated)
        {
            // mList is rebuilt on each open from the fixed new-skill item and the created scroll
            // items, so Enable and Disable reach every item.
            mList.Clear();
            mMemberData = memberData;
            mInfoLabelUI.SetText(SYSTEM_TEXT_ID.Retirement_DestroySkillInfo, memberData.FullName);
            mAddSkillList.Set(newSkillData);

            gameObject.SetActive(true);

            var skillList = memberData.SkillList;
            mCurrentSkillScrollUI.mOnCreatedScrollItemEventOnce = (go, index) => {
                var selectDestorySkillUI = go.GetComponent<SelectDestorySkillUI>();
                mList.Add(selectDestorySkillUI);
                selectDestorySkillUI.mReleased += () => {
                    OnReleased(selectDestorySkillUI.SkillDataWithMst, mNewSelectDestroySkillUI.SkillDataWithMst, () => {
                        Close(onComplated);
                    });
                };
                // Only the first item gets true as UpdateUI's second argument.
                selectDestorySkillUI.UpdateUI(skillList[index], index == 0);
            };

            this.mOpenedOnce += () => {
                mList.ForEach(c => c.LateUpdateUI());
            };

            mList.Add(mNewSelectDestroySkillUI);
            mOnComplated = onComplated;
            // Removing before adding keeps exactly one handler on the persistent new-skill item,
            // however often the dialog opens.
            mNewSelectDestroySkillUI.mReleased -= OnNewSkillReleased;
            mNewSelectDestroySkillUI.mReleased += OnNewSkillReleased;
            mNewSelectDestroySkillUI.UpdateUI(newSkillData, false);
            // The item count is capped at SkillSlotNum: with 5 skills and 4 slots, 4 items are
            // created.
            mCurrentSkillScrollUI.Create(skillList.Count >= memberData.SkillSlotNum ? memberData.SkillSlotNum : skillList.Count);

            Open();
        }

        public static void PullTogether()
        {
            mInstance.Close();
        }

        private void OnNewSkillReleased()
        {
            // The callback is copied at press time, so a later OpenImpl that replaces mOnComplated
            // does not change which callback this close runs.
            var onComplated = mOnComplated;
            OnReleased(mNewSelectDestroySkillUI.SkillDataWithMst, null, () => {
                Close(onComplated);
            });
        }

        private void OnReleased(SkillDataWithMst skillDataWithMst, SkillDataWithMst addSkillData, Action onComplated)
        {
            DialogDestroySkillConfirm.Open(mMemberData, addSkillData, new [] { skillDataWithMst }.ToList(), onComplated);
        }

        public static void Enable()
        {
            mInstance.mList.ForEach(c => c.Enable());
        }

        public static void Disable()
        {
            mInstance.mList.ForEach(c => c.Disable());
        }
    }
}
