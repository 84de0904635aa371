/*
 * A scroll list row made of a text label and one button, with pass-through setters for text and
 * color.
 */
using Selsatia.Scenes.DebugMenu.Results;
using Selsatia.Scenes.Title;
using System;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    public sealed class DetailLabelUIData
    {
        public readonly string mText;

        public DetailLabelUIData(string text)
        {
            mText = text;
        }
    }

    [DisallowMultipleComponent]
    public sealed class DetailLabelUI : Common.ScrollItemBehaviour
    {
        [SerializeField]
        private Common.LabelUI mLabelUI;

        [SerializeField]
        private Common.ButtonUI mButtonUI;

        /// <summary>
        /// Reads and writes the inner button's mReleased directly. Setting it replaces the handler
        /// instead of adding another one.
        /// </summary>
        public Action mReleased
        {
            get
            {
                return mButtonUI.mReleased;
            }
            set
            {
                mButtonUI.mReleased = value;
            }
        }
        public void SetText(string text)
        {
            mLabelUI.SetText(text);
        }

        /// <summary>
        /// The format and arguments are forwarded unchanged to LabelUI.SetText.
        /// </summary>
        public void SetText(string format, params object[] args)
        {
            mLabelUI.SetText(format, args);
        }

        public void SetColor(Color color)
        {
            mLabelUI.SetColor(color);
        }
    }
}
