/*
 * Holds the label text and four callbacks for a range-style debug command. Submit receives a
 * string, while the min, random and max actions take no arguments. CommandButtonUI recognizes it
 * as one of its four row types through the IButtonUIData interface.
 */
using System;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    public sealed class RangeSubmitButtonUIData : IButtonUIData
    {
        public readonly string mText;
        public readonly Action<string> mReleasedSubmitButtonUI;
        public readonly Action mReleasedMinButtonUI;
        public readonly Action mReleasedRandomButtonUI;
        public readonly Action mReleasedMaxButtonUI;

        public RangeSubmitButtonUIData(string text, Action<string> onReleasedSubmitButtonUI,
            Action onReleasedMinButtonUI, Action onReleasedRandomButtonUI, Action onReleasedMaxButtonUI)
        {
            mText = text;
            mReleasedSubmitButtonUI = onReleasedSubmitButtonUI;
            mReleasedMinButtonUI = onReleasedMinButtonUI;
            mReleasedRandomButtonUI = onReleasedRandomButtonUI;
            mReleasedMaxButtonUI = onReleasedMaxButtonUI;
        }

        public string Text
        {
            get
            {
                return mText;
            }
        }
    }
}
