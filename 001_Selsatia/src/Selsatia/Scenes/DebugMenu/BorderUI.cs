/*
 * Shows a plain text separator row in the debug command list. Its data class carries only text and
 * implements IButtonUIData, so it can stand in the same list as the buttons.
 */
using Selsatia.Common;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    public sealed class BorderUIData : IButtonUIData
    {
        public readonly string mText;

        public BorderUIData(string text)
        {
            mText = text;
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
    public sealed class BorderUI : CachableMonoBehaviour
    {
        [SerializeField]
        private LabelUI mLabelUI;

        public void SetText(string text)
        {
            mLabelUI.SetText(text);
        }

        public void SetDisp(BorderUIData data)
        {
            // A null argument leaves the label's previous text unchanged. CommandButtonUI passes
            // null here whenever its item is not a border.
            if (data == null)
            {
                return;
            }

            SetText(data.mText);
        }
    }
}
