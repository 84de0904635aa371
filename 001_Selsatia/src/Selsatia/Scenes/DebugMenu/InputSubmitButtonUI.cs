/*
 * Shows a labelled text input with a submit button. When the button is pressed, the callback
 * receives the input's current text. The data class pairs that label text with the action to run,
 * and SetDisp applies it to the view.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    public sealed class InputSubmitButtonUIData : IButtonUIData
    {
        public readonly string mText;
        public readonly Action<string> mAction;

        public InputSubmitButtonUIData(string text, Action<string> action)
        {
            mText = text;
            mAction = action;
        }

        public string Text
        {
            get
            {
                return mText;
            }
        }
    }

    [DisallowMultipleComponent]
    public sealed class InputSubmitButtonUI : Common.ScrollItemBehaviour
    {
        [SerializeField]
        private Common.LabelUI mLabelUI;

        [SerializeField]
        private UIInput mInputUI;

        [SerializeField]
        private Common.LabelButtonUI mSubmitButtonUI;

        public Action<string> mReleased
        {
            private get;
            set;
        }

        private void Awake()
        {
            // Reads mInputUI.value at the moment of the press, not when the row was set up.
            mSubmitButtonUI.mReleased += () =>
            {
                mReleased.Call(mInputUI.value);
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

        public void SetButtonText(string text)
        {
            mSubmitButtonUI.SetText(text);
        }

        public void SetDisp(InputSubmitButtonUIData data)
        {
            // A null argument leaves the previous action and label text in place.
            if (data == null)
            {
                return;
            }

            // Assigns rather than adds, so the new action replaces any earlier one.
            // CommandButtonUI may overwrite this value again right after the call.
            mReleased = data.mAction;
            SetText(data.mText);
        }
    }
}
