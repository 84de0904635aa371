/*
 * A debug member list row with a label, a contract input field, and buttons for contract,
 * evolution, adding a random skill and showing details. Awake sends each button press to a
 * replaceable callback; the contract callback receives the input field's text.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    [DisallowMultipleComponent]
    public sealed class MemberItemUI : Common.ScrollItemBehaviour
    {
        [SerializeField]
        private Common.LabelUI mLabelUI;

        [SerializeField]
        private UIInput mContractInputUI;

        [SerializeField]
        private Common.LabelButtonUI mContractButtonUI;

        [SerializeField]
        private Common.LabelButtonUI mEvolutionButtonUI;

        [SerializeField]
        private Common.LabelButtonUI mAddSkillRandomButtonUI;

        [SerializeField]
        private Common.ButtonUI mDetailButtonUI;

        /// <summary>
        /// 契約選手になった時のボタン
        /// </summary>
        public Action<string> mReleasedContractButtonUI
        {
            private get;
            set;
        }

        public Action mReleasedEvolutionButtonUI
        {
            private get;
            set;
        }

        public Action mReleasedAddSkillRandomButtonUI
        {
            private get;
            set;
        }

        public Action mReleasedDetailButtonUI
        {
            private get;
            set;
        }

        private void Awake()
        {
            mContractButtonUI.mReleased += () =>
            {
                // Sends the contract field's current text as it is when the button is pressed.
                mReleasedContractButtonUI.Call(mContractInputUI.value);
            };
            mEvolutionButtonUI.mReleased += () =>
            {
                mReleasedEvolutionButtonUI.Call();
            };
            mAddSkillRandomButtonUI.mReleased += () =>
            {
                mReleasedAddSkillRandomButtonUI.Call();
            };
            mDetailButtonUI.mReleased += () =>
            {
                mReleasedDetailButtonUI.Call();
            };
        }

        public void SetText(string text)
        {
            mLabelUI.SetText(text);
        }

        public void SetText(string format, params object[] args)
        {
            mLabelUI.SetText(format, args);
        }

        /// <summary>
        /// 進化出来るかどうか
        /// </summary>
        public void SetCanEvolve(bool canEvolve)
        {
            // Gray-out is the inverse of the flag: false grays the evolution button out, true
            // restores it.
            mEvolutionButtonUI.SetGrayout(!canEvolve);
        }
    }
}
