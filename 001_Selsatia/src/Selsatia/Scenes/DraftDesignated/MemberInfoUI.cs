/*
 * Fills one member panel from a MemberDataWithMst: the image, the name plate, the total stat, the
 * per-parameter rows and the first default skill's name. Its two events pass subscriptions to the
 * select button, so the owner can add a tap guard and tap handlers without reaching the button
 * itself.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Scenes.DraftDesignated
{
    /// <summary>
    /// 選手情報のUI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class MemberInfoUI : CachableMonoBehaviour
    {
        [SerializeField]
        private NewMemberImageUI mImageUI = default;

        [SerializeField]
        private MemberPlateUI mMemberPlateUI = default;

        [SerializeField]
        private NumberSpriteUI mTotalParamUI = default;

        [SerializeField]
        private List<MemberParamUI> mMemberParamUIList = default;

        [SerializeField]
        private ButtonUI mSelectButtonUI = default;

        [SerializeField]
        private LabelUI mSkillName = default;

        public void UpdateUI(MemberDataWithMst memberData)
        {
            this.mImageUI.SetMemberData(memberData);
            this.mMemberPlateUI.SetDisp(memberData);

            this.mTotalParamUI.SetText(memberData.TotalParamValue);

            // Each top-position parameter is drawn into the row at its GetIndex position, so the
            // list needs a row for every such index; rows not listed keep their old content.
            memberData.UseParamListAtTopPosition
                .ForEach(paramType =>
                {
                    var index = paramType.GetIndex();
                    this.mMemberParamUIList[index].UpdateUI(memberData, paramType);
                });

            // With no default skills, id 0 is looked up, and the shown name is whatever
            // GetSkillNameOrDefault returns for that lookup.
            var id = memberData.DefaultSkillList.IsNullOrEmpty()
                ? 0 : memberData.DefaultSkillList[0].SkillId;
            var skillMst = ClSkillTable.Find((int)id);
            var skillName = skillMst.GetSkillNameOrDefault();
            this.mSkillName.SetText(skillName);
        }

        public event Func<bool> mCanRelease
        {
            add
            {
                // Without a select button, subscriptions are silently dropped instead of failing;
                // removal is guarded the same way.
                if (this.mSelectButtonUI != null)
                {
                    this.mSelectButtonUI.mCanRelease += value;
                }
            }
            remove
            {
                if (this.mSelectButtonUI != null)
                {
                    this.mSelectButtonUI.mCanRelease -= value;
                }
            }
        }

        public event Action mReleased
        {
            add
            {
                if (this.mSelectButtonUI != null)
                {
                    this.mSelectButtonUI.mReleased += value;
                }
            }
            remove
            {
                if (this.mSelectButtonUI != null)
                {
                    this.mSelectButtonUI.mReleased -= value;
                }
            }
        }
    }
}
