/*
 * Provides one parameter row that shows a title plus current and next experience. It reports a
 * value through mReleased from the typed input, the minimum button or the maximum button.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu.MemberParamList
{
    public sealed class ParamSettingUI : CachableMonoBehaviour
    {
        [SerializeField]
        private LabelUI mTitleLabelUI;

        [SerializeField]
        private UIInput mUIInput;

        [SerializeField]
        private ButtonUI mSubmitButtonUI;

        [SerializeField]
        private ButtonUI mMinButtonUI;

        [SerializeField]
        private ButtonUI mMaxButtonUI;

        [SerializeField]
        private LabelUI mCurrentLabelUI;

        public event Action<int> mReleased;

        private void Awake()
        {
            // Input that does not parse as an integer is sent as 0. The minimum button sends 0 and
            // the maximum button sends int.MaxValue.
            mSubmitButtonUI.mReleased += () => { mReleased.Call(mUIInput.value.ToIntOrDefault(0)); };
            mMinButtonUI.mReleased += () => { mReleased.Call(0); };
            mMaxButtonUI.mReleased += () => { mReleased.Call(int.MaxValue); };
        }

        public void SetTitle(string title)
        {
            mTitleLabelUI.SetText(title);
        }

        public void SetExp(int current, int next)
        {
            // Both numbers are comma-formatted into the label's format.
            mCurrentLabelUI.SetTextFormatWith(current.FormatWithComma(), next.FormatWithComma());
        }

        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }
    }
}
