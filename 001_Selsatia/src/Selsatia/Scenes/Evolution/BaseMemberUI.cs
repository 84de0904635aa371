/*
 * One item of the base-member scroll. It shows a member's plate, grays the plate out and shows a
 * warning when the member cannot evolve, and shows a selection frame. The scroll owner assigns
 * mReleased and mHold when it initializes the item.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Evolution
{
    [DisallowMultipleComponent]
    public sealed class BaseMemberUI : ScrollItemBehaviour
    {
        [SerializeField]
        private ButtonUI mBaseUI;
        [SerializeField]
        private MemberPlateUI mMemberPlateUI;
        [SerializeField]
        private LabelUI mWarningLabelUI;
        [SerializeField]
        private UIBase mSelectFrameUI;

        public System.Action mReleased { private get; set; }
        public System.Action mHold { private get; set; }

        /// <summary>
        /// The handlers call whichever delegates are current at tap time, so reassigning them when
        /// an item is reused needs no new subscription.
        /// </summary>
        private void Awake()
        {
            mBaseUI.mReleased += () => mReleased.Call();
            mBaseUI.mHold += () => mHold.Call();
        }

        public void SetDisp(MemberDataWithMst data)
        {
            // A null member makes the slot fully transparent; the scroll uses this for padding
            // slots.
            Alpha = data == null ? 0 : 1;
            if (data == null)
            {
                return;
            }

            mMemberPlateUI.SetDisp(data, false);

            var isCanEvolution = data.IsFullfillEvolution;
            mWarningLabelUI.SetActive(!isCanEvolution);
            mMemberPlateUI.SetGrayout(!isCanEvolution);
            mWarningLabelUI.SetText(data.EvolutionWarningText);
        }

        public void SetIsSelected(bool isSelected)
        {
            mSelectFrameUI.SetActive(isSelected);
        }
    }
}
