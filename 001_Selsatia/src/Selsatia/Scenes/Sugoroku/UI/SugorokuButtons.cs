/*
 * Serializable groups of buttons for the scene, wired up in the inspector. ButtonUIList bundles
 * the display, end, zoom, keep-item and preview buttons and forwards one release condition to all
 * of them. DispButton flips a shown/hidden state on each release, swaps its sprite to match and
 * reports the new state. EndSugorokuButton asks for confirmation in a yes/no dialog before raising
 * its yes event, and it refuses release while greyed out.
 */
using Selsatia.Common;
using Selsatia.Scenes.Sugoroku.Manager;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    [System.Serializable]
    public sealed class ButtonUIList
    {
        [SerializeField]
        DispButton mDispButton = default;

        [SerializeField]
        EndSugorokuButton mEndSugorokuButton = default;

        [SerializeField]
        ZoomButton mZoomButton = default;

        [SerializeField]
        KeepItemButton mKeepItemButton = default;

        [SerializeField]
        ButtonUI mPreviewButton = default;

        /// <summary>
        /// One handler added here is registered on all five buttons, so a single condition can
        /// block the whole set.
        /// </summary>
        public event System.Func<bool> mCanRelease
        {
            add
            {
                DispButton.mCenRelease += value;
                EndButton.mCanRelease += value;
                KeepItemButton.mCanRelease += value;
                ZoomButton.mCanRelease += value;
                mPreviewButton.mCanRelease += value;
            }
            remove
            {
                DispButton.mCenRelease -= value;
                EndButton.mCanRelease -= value;
                KeepItemButton.mCanRelease -= value;
                ZoomButton.mCanRelease -= value;
                mPreviewButton.mCanRelease -= value;
            }
        }

        public DispButton DispButton => mDispButton;
        public EndSugorokuButton EndButton => mEndSugorokuButton;
        public KeepItemButton KeepItemButton => mKeepItemButton;
        public ZoomButton ZoomButton => mZoomButton;
        public ButtonUI PreviewButton => mPreviewButton;

        /// <summary>
        /// Sets up the end button's confirmation flow and shows the preview button.
        /// </summary>
        public void Init()
        {
            KeepItemButton.mReleaseButton += () => { };
            EndButton.Init();
            PreviewButton.ToggleActive(true);
        }
    }

    [System.Serializable]
    public sealed class DispButton
    {
        [SerializeField]
        ButtonUI mButton = default;

        public event System.Action<bool> mOnRelease = (a) => { };

        public event System.Func<bool> mCenRelease
        {
            add { mButton.mCanRelease += value; }
            remove { mButton.mCanRelease -= value; }
        }

        public bool IsDisp { get; private set; }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            // Starts in the shown state, and each release then toggles it through SetDisp.
            IsDisp = true;
            mButton.mReleased += SetDisp;
        }

        /// <summary>
        /// 生成
        /// </summary>
        public void Create()
        {
            // Resets the state and its sprite to shown without adding another release handler.
            IsDisp = true;
            mButton.SetSpriteName(AtlasConst.CommonUI.sugoroku_button_view_on);
        }

        void SetDisp()
        {
            // 状態を変更
            IsDisp = !IsDisp;

            // 画像変更
            mButton.SetSpriteName(
                (IsDisp ) ?
                AtlasConst.CommonUI.sugoroku_button_view_on :
                AtlasConst.CommonUI.sugoroku_button_view_off);

            // Subscribers get the state after the toggle; true matches the "on" sprite.
            mOnRelease.Call(IsDisp);
        }

        /// <summary>
        /// 押せる状態かどうかの切り替え
        /// </summary>
        public void SetGrayout(bool isGrayout)
        {
            mButton.SetGrayout(isGrayout);
            // The button is disabled as well as greyed, so a greyed button cannot be pressed.
            mButton.Enable = !isGrayout;
        }
    }

    /// <summary>
    ///  スゴロク終了UI
    /// </summary>
    [System.Serializable]
    public sealed class EndSugorokuButton
    {
        [SerializeField]
        ButtonUI mButton = default;

        public event System.Action mOnYesEvent = default;

        public event System.Func<bool> mCanRelease
        {
            add
            {
                mButton.mCanRelease += value;
            }
            remove
            {
                mButton.mCanRelease -= value;
            }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init()
        {
            mButton.mReleased += () =>
            {
                // A release opens a confirmation dialog. Only the yes choice raises mOnYesEvent;
                // choosing no does nothing here.
                SugorokuManager.OpenYesNoDialog(
                    SYSTEM_TEXT_ID.Sugoroku_EndDialogTitle.ToText(),
                    SYSTEM_TEXT_ID.Sugoroku_EndConfirmButtonMessage.ToText(),
                    () => { mOnYesEvent.Call(); },
                    null);
            };

            // A greyed button fails this check and cannot be released.
            mCanRelease += () => !mButton.IsGrayout;
        }

        /// <summary>
        /// 押せる状態かどうかの切り替え
        /// </summary>
        public void SetGrayout(bool isGrayout)
        {
            // Only the look changes here. The release block comes from the check that Init adds,
            // so Init must run first.
            mButton.SetGrayout(isGrayout);
        }
    }
}
