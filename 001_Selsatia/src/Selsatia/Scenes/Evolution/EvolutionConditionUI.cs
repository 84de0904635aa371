/*
 * Shows what a member needs to evolve. When it can evolve, the dialog shows the parameter
 * requirements and the material members; otherwise it shows a warning. Each parameter in
 * UseParamListAtTopPosition fills the NeedParamUI at the same index, and each material fills the
 * NeedMemberUI at its index. The UI arrays must therefore be at least as long as those lists.
 */
using LordaNia;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using System.Collections.ObjectModel;
using UnityEngine;

namespace Selsatia.Scenes.Evolution
{
    /// <summary>
    /// 進化画面の条件
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class EvolutionConditionUI : CachableMonoBehaviour
    {
        #region SerializeFields

        [SerializeField]
        private UIBase mBaseUI;
        #region NeedMember

        [SerializeField]
        private UIBase mNeedMemberBaseUI;
        [SerializeField]
        private LabelUI mWarningLabelUI;
        [SerializeField]
        private NeedParamUI[] mNeedParamUIList;
        [SerializeField]
        private NeedMemberUI[] mNeedMemberUIList;

        #endregion

        #endregion

        public void SetDisp(MemberDataWithMst memberData)
        {
            ClCharacterEvolutionMst mst = memberData.CharacterEvolutionMst;
            ClNewCharacterMst characterMst = memberData.Mst;
            var canEvolve = memberData.CanEvolve;
            mBaseUI.SetActive(canEvolve);
            mNeedMemberBaseUI.SetActive(canEvolve);
            // The warning text is set in both cases; only its visibility depends on CanEvolve.
            mWarningLabelUI.SetActive(!canEvolve);
            mWarningLabelUI.SetText(memberData.EvolutionWarningText);
            if (mst == null)
            {
                // 進化データなし
                return;
            }

            ReadOnlyCollection<PARAM_TYPE> useParamList = memberData.UseParamListAtTopPosition;
            useParamList.ForEach((val, index) =>
            {
                var targetValue = mst.GetParamValue(val);
                // A zero target in the evolution data falls back to the character's minimum for
                // that parameter; for example, a target of 0 with a minimum of 40 shows 40.
                targetValue = targetValue == 0 ? characterMst.GetParamMin(val) : targetValue;
                mNeedParamUIList[index].SetDisp(memberData, val, targetValue);
            });
            ClCharacterEvolutionMst.MaterialData[] materialDataList = mst.MaterialList;
            materialDataList.ForEach((val, index) =>
            {
                mNeedMemberUIList[index].SetDisp(val);
            });
        }
    }
}
