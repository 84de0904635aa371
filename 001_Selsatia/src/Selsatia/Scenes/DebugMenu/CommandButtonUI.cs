/*
 * Shows one debug command row in a scroll list. The row takes the form of a plain submit button,
 * an input-and-submit button, a range button or a border, depending on the runtime type of the
 * wrapped IButtonUIData. Each press runs the item's own action first and then the row-level
 * mReleased callback.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    public sealed class CommandButtonUIData
    {
        public readonly bool mIsSendLoad;
        public readonly CategoryType mCategoryType;
        public readonly IButtonUIData mData;

        public CommandButtonUIData(bool isSendLoad, CategoryType categoryType, IButtonUIData data)
        {
            mIsSendLoad = isSendLoad;
            mCategoryType = categoryType;
            mData = data;
        }
    }

    [DisallowMultipleComponent]
    public sealed class CommandButtonUI : ScrollItemBehaviour
    {
        [SerializeField]
        private SubmitButtonUI mSubmitButtonUI;

        [SerializeField]
        private InputSubmitButtonUI mInputSubmitButtonUI;

        [SerializeField]
        private RangeSubmitButtonUI mRangeSubmitButtonUI;

        [SerializeField]
        private BorderUI mBorderUI;

        public Action mReleased
        {
            private get;
            set;
        }

        public void SetDisp(CommandButtonUIData data)
        {
            // The data argument must not be null, or this line throws. The four data types are
            // distinct sealed classes, so at most one of the casts below succeeds.
            var iButtonUIData = data.mData;
            var submitButtonUIData = iButtonUIData as SubmitButtonUIData;
            var inputSubmitButtonUIData = iButtonUIData as InputSubmitButtonUIData;
            var rangeSubmitButtonUIData = iButtonUIData as RangeSubmitButtonUIData;
            var borderUIData = iButtonUIData as BorderUIData;

            // The child views whose type does not match receive null. BorderUI and
            // InputSubmitButtonUI return early on null.
            mSubmitButtonUI.SetDisp(submitButtonUIData);
            mInputSubmitButtonUI.SetDisp(inputSubmitButtonUIData);
            mRangeSubmitButtonUI.SetDisp(rangeSubmitButtonUIData);
            mBorderUI.SetDisp(borderUIData);

            // Only the child that matches the item's type stays active. An item of some other
            // IButtonUIData type hides all four.
            mSubmitButtonUI.SetActive(submitButtonUIData != null);
            mInputSubmitButtonUI.SetActive(inputSubmitButtonUIData != null);
            mRangeSubmitButtonUI.SetActive(rangeSubmitButtonUIData != null);
            mBorderUI.SetActive(borderUIData != null);

            // Plain assignment rather than += replaces the handlers from the last SetDisp, so a
            // row reused for another item does not pile up callbacks.
            mSubmitButtonUI.mReleased = () =>
            {
                if (submitButtonUIData != null)
                {
                    submitButtonUIData.mAction.Call();
                }
                mReleased.Call();
            };

            // This runs after mInputSubmitButtonUI.SetDisp, which set its mReleased to the item's
            // action. The lambda replaces that value and calls the action itself, followed by the
            // row callback.
            mInputSubmitButtonUI.mReleased = (input) =>
            {
                if (inputSubmitButtonUIData != null)
                {
                    inputSubmitButtonUIData.mAction.Call(input);
                }
                mReleased.Call();
            };

            // The range button only forwards the row callback here. Its own submit, min, random
            // and max actions are not wired in this method.
            mRangeSubmitButtonUI.mReleased = () =>
            {
                mReleased.Call();
            };
        }
    }
}
