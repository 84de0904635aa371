/*
 * Wraps a button that has a count badge, and passes release and can-release handlers straight to
 * the events of the underlying ButtonUI.
 */
using System;
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [Serializable]
    public sealed class KeepItemButton
    {
	    [SerializeField]
	    private ButtonUI mButtonUI;

	    [SerializeField]
	    private SpriteUI mCountFrameUI;


	    [SerializeField]
	    private LabelUI mTotalCountLabelUI;


        public event Action mReleaseButton
        {
            add { mButtonUI.mReleased += value; }
            remove { mButtonUI.mReleased -= value; }
        }


        public event Func<bool> mCanRelease
        {
            add { mButtonUI.mCanRelease += value; }
            remove { mButtonUI.mCanRelease -= value; }
        }


   

        public void SetCount(int value)
        {
            // The frame is hidden when the count is zero, but the label is still set to zero.
            mCountFrameUI.Active = value != 0;
            mTotalCountLabelUI.SetText(value);
        }

        public void SetGrayout(bool isGrayout)
        {
            // Greying out and disabling happen together, so a greyed button is also set to not
            // enabled.
            mButtonUI.SetGrayout(isGrayout);
            mButtonUI.Enable = !isGrayout;
        }
    }
}
