/*
 * A row with one text input and two buttons. Each button sends the same current input text to its
 * own callback. The data class holds label text and an action, while the view's callbacks are set
 * directly through mReleased1 and mReleased2.
 */
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    public sealed class PresentSubmitButtonUIData : IButtonUIData
    {
        public readonly string mText;
        public readonly Action<string> mAction;

        public PresentSubmitButtonUIData(string text, Action<string> action)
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
    public sealed class PresentSubmitButtonUI : Common.ScrollItemBehaviour
    {
        [SerializeField]
        private Common.LabelUI mLabelUI;

        [SerializeField]
        private UIInput mInputUI;

        [SerializeField]
        private Common.ButtonUI mButton1UI;

        [SerializeField]
        private Common.ButtonUI mButton2UI;

        public Action<string> mReleased1
        {
            private get;
            set;
        }

        public Action<string> mReleased2
        {
            private get;
            set;
        }

        private void Awake()
        {
            // Both handlers read mInputUI.value at press time, so the two buttons send the same
            // text and differ only in which callback they call.
            mButton1UI.mReleased += () =>
            {
                mReleased1.Call(mInputUI.value);
            };

            mButton2UI.mReleased += () =>
            {
                mReleased2.Call(mInputUI.value);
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
    }
}
