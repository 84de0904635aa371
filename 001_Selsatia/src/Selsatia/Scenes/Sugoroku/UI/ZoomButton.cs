/*
 * Wraps the zoom button: it passes release and can-release handlers to its ButtonUI and swaps its
 * sprite between zoom-in and zoom-out.
 */
using UnityEngine;
using System;
using Selsatia.Common;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [Serializable]
    public sealed class ZoomButton
    {
        [SerializeField]
        private ButtonUI mButton;


        public event Action OnRelease
        {
            add { mButton.mReleased += value; }
            remove { mButton.mReleased -= value; }
        }


        public event Func<bool> mCanRelease
        {
            add { mButton.mCanRelease += value; }
            remove { mButton.mCanRelease -= value; }
        }


        public void Init()
        {
            ChangeSprite(false);
        }

        public void ChangeSprite(bool isZoom)
        {
            // While zoomed, the button shows the zoom-out sprite; otherwise, including after Init,
            // it shows zoom-in.
            mButton.SetSpriteName(isZoom ? AtlasConst.CommonUI.sugoroku_button_zoom_out : AtlasConst.CommonUI.sugoroku_button_zoom_in);
        }

        public void ChangeZoom(bool isZoom)
        {
            // Only the sprite changes here; the class keeps no zoom state of its own.
            ChangeSprite(isZoom);
        }

        public void SetEnable(bool isEnable)
        {
            // Disabling greys out the button and clears Enable in the same call.
            mButton.SetGrayout(!isEnable);
            mButton.Enable = isEnable;
        }
    }
}
