/*
 * Dialog to confirm an evolution and show its result. OpenCheck turns on the check-mode UI and
 * OpenComplete the complete-mode UI; both fill the same before and after display from the member's
 * evolution data. Cancel just closes the dialog. The evolution button closes it and then raises
 * mClosedFromEvolutionButtonUI. The OK button closes it and runs the callback that OpenComplete
 * stored.
 */
using LordaNia;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using System.Linq;
using System.Collections.ObjectModel;
using UnityEngine;

namespace Selsatia.Scenes.Evolution
{
    /// <summary>
    /// 進化ダイアログ
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class EvolutionDialogUI : DialogBaseComponent
    {
        #region PublicFields

        public event System.Action mClosedFromEvolutionButtonUI;

        #endregion

        #region SerializeFields
        [SerializeField]
        private UIBase[] mCheckUIList;
        [SerializeField]
        private UIBase[] mCompleteUIList;
        [SerializeField]
        private NewMemberImageUI mMemberImageUI;
        [SerializeField]
        private MemberPlateUI mBeforeMemberPlateUI;
        [SerializeField]
        private MemberPlateUI mAfterMemberPlateUI;
        [SerializeField]
        private EvolutionParamUI[] mParamUIList;
        [SerializeField]
        private LabelUI mBeforeSkillSlotUI;
        [SerializeField]
        private LabelUI mAfterSkillSlotUI;
        [SerializeField]
        private LabelUI mProperSkillNameUI;
        #endregion

        #region GameObjects
        [SerializeField]
        private ButtonUI mCancelButtonUI;
        [SerializeField]
        private ButtonUI mEvolutionButtonUI;
        [SerializeField]
        private ButtonUI mOkButtonUI;
        #endregion

        #region Privates
        /// <summary>
        /// Set on each OpenComplete call and null when no callback is given; only the OK button
        /// uses it.
        /// </summary>
        private System.Action mClosedFromOkButtonUI;
        #endregion
        #region UnityMethods
        protected override void DoAwake()
        {
            mCancelButtonUI.mReleased += () => Close();
            // Close receives the callback, so the event fires after the dialog has closed rather
            // than before.
            mEvolutionButtonUI.mReleased += () => Close(()=> mClosedFromEvolutionButtonUI.Call());
            mOkButtonUI.mReleased += () => Close(mClosedFromOkButtonUI);
        }
        #endregion

        #region PublicMethods
        public void OpenCheck(MemberDataWithMst data)
        {
            mCheckUIList.ForEach(c => c.SetActive(true));
            mCompleteUIList.ForEach(c => c.SetActive(false));

            SetDisp(data);
            Open();
        }
        public void OpenComplete(MemberDataWithMst data, System.Action onClosed = null)
        {
            mClosedFromOkButtonUI = onClosed;
            mCheckUIList.ForEach(c => c.SetActive(false));
            mCompleteUIList.ForEach(c => c.SetActive(true));

            SetDisp(data);
            Open();
        }
        #endregion

        #region PrivateMethods
        /// <summary>
        /// Requires a non-null CharacterEvolutionMst, because the next card is looked up by its
        /// NextCardId.
        /// </summary>
        private void SetDisp(MemberDataWithMst data)
        {
            ClCharacterEvolutionMst mst = data.CharacterEvolutionMst;
            ClNewCharacterMst nextMst = ClNewCharacterTable.Find(mst.NextCardId);
            mBeforeMemberPlateUI.SetDisp(data, false);
            mAfterMemberPlateUI.SetDisp(nextMst);
            mMemberImageUI.SetMemberData(data, null);

            ReadOnlyCollection<PARAM_TYPE> useParamList = data.UseParamListAtTopPosition;
            EquipDataWithMst[] equipList = data.EquipList;

            // Each parameter's value after evolving is the next card's minimum plus the sum of
            // every equipment bonus for that parameter. For example, a minimum of 50 with
            // equipment giving 5 and 3 shows 58 next to the current value.
            useParamList.ForEach((val, index) =>
            {
                var param = data.GetParamValue(val);
                var minParam = nextMst.GetParamMin(val);
                var equipParam = equipList.Sum(c => c.GetParamValueOrDefault(val));
                mParamUIList[index].SetDisp(val, param, minParam + equipParam);
            });

            // The before and after skill slot counts come from the current card and the next card.
            mBeforeSkillSlotUI.SetTextFormatWith(data.Mst.SkillSlotNum);
            mAfterSkillSlotUI.SetTextFormatWith(nextMst.SkillSlotNum);
            // The proper skill shown is the next card's first default skill, and its name is read
            // through GetSkillNameOrDefault.
            ClSkillMst skilMst = ClSkillTable.Find(nextMst.DefaultSkill1);
            mProperSkillNameUI.SetTextFormatWith(skilMst.GetSkillNameOrDefault());
        }
        #endregion
    }
}
