/*
 * Plays button sound effects and hooks a button's press and release to the scale animation of the
 * UIButtonPress on the same object. Start copies the chosen scale type into UIButtonPress and
 * subscribes its OnPress and OnRelease to a ButtonUI built around this GameObject. SetCanUpdate
 * gates both the sounds here and the scale animation there. The extension classes map button sound
 * kinds onto local sound kinds and let callers play a sound through a reference that may be null.
 */
using SydeRel;
using Selsatia.UI.Event;
using UnityEngine;

namespace Selsatia.Common
{
    public static class ButtonSeTypeExtensions
    {
        /// <summary>
        /// Maps each button sound kind to the local sound to play; TAP becomes TAP_01, and any kind
        /// without its own case falls back to NONE.
        /// </summary>
        public static LOCAL_SE_TYPE ToSeType(this BUTTON_SE_TYPE self)
        {
            switch (self)
            {
                case BUTTON_SE_TYPE.COMMON_OK:
                    return LOCAL_SE_TYPE.COMMON_OK;
                case BUTTON_SE_TYPE.COMMON_CANCEL:
                    return LOCAL_SE_TYPE.COMMON_CANCEL;
                case BUTTON_SE_TYPE.TITLE_OK:
                    return LOCAL_SE_TYPE.TITLE_OK;
                case BUTTON_SE_TYPE.TAP:
                    return LOCAL_SE_TYPE.TAP_01;
                default:
                    return LOCAL_SE_TYPE.NONE;
            }
        }
    }

    /// <summary>
    /// ボタンの仕様を決められたスクリプトです。
    /// クリックした時の効果音を設定できます。
    /// </summary>
    [DisallowMultipleComponent, RequireComponent(typeof(BoxCollider)), RequireComponent(typeof(UIButtonEvent))]
    public sealed class ButtonScaleBehaviour : CachableMonoBehaviour
    {
        [EnumLabel("種類")]
        public UIButtonPress.Type mType;
        [EnumLabel("押された時の SE")]
        public BUTTON_SE_TYPE mPressSeType;
        [EnumLabel("長押しされた時の SE")]
        public BUTTON_SE_TYPE mHoldSeType;
        [EnumLabel("離された時の SE")]
        public BUTTON_SE_TYPE mReleaseSeType = BUTTON_SE_TYPE.COMMON_OK;


        private bool mCanUpdate = true;
        /// <summary>
        /// Gets a value indicating whether this instance can update.
        /// </summary>
        /// <value><c>true</c> if this instance can update; otherwise, <c>false</c>.</value>
        public bool CanUpdate { get { return mCanUpdate; } }

        private ButtonUI mButtonUI;

        private UIButtonPress mIconScaleBehaviour;

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {
            mIconScaleBehaviour = gameObject.SafeGetComponent<UIButtonPress>();
            // UIButtonPress reads mType in its own ApplySettings, which it reruns on every
            // animated frame, so this copy decides how the button scales.
            mIconScaleBehaviour.mType = mType;

            // The press and release events of the ButtonUI drive only the scale animation; the
            // sounds are played solely through the Play methods below, not from these events.
            mButtonUI = new ButtonUI(this.gameObject);
            mButtonUI.mPressed += mIconScaleBehaviour.OnPress;
            mButtonUI.mReleased += mIconScaleBehaviour.OnRelease;
        }

        /// <summary>
        /// 動作のフラグを設定
        /// </summary>
        /// <param name="canUpdate">If set to <c>true</c> can update.</param>
        public void SetCanUpdate(bool canUpdate)
        {
            mCanUpdate = canUpdate;

            // SetCanUpdate can run before Start, so the component is fetched here when Start has
            // not yet cached it.
            if (mIconScaleBehaviour == null)
                mIconScaleBehaviour = gameObject.SafeGetComponent<UIButtonPress>();

            mIconScaleBehaviour.SetCanUpdate(canUpdate);
        }

        // Press時の演出
        public void PlayPressSe()
        {
            // While updates are off, the press, release and hold sounds are all skipped.
            if (CanUpdate == false)
                return;
            SoundManager.PlaySe(mPressSeType.ToSeType());
        }

        // Release時の演出
        public void PlayReleaseSe()
        {
            if (CanUpdate == false)
                return;
            SoundManager.PlaySe(mReleaseSeType.ToSeType());
        }

        // LongPress時の演出
        public void PlayHoldSe()
        {
            if (CanUpdate == false)
                return;
            SoundManager.PlaySe(mHoldSeType.ToSeType());
        }
    }

    /// <summary>
    /// Button scale behaviour extensions.
    /// </summary>
    public static class ButtonScaleBehaviourExtensions
    {
        public static void PlayPressSeIfNotNull(this ButtonScaleBehaviour self)
        { 
            // Lets a caller holding a possibly null reference play the sound without its own
            // check; a null reference does nothing.
            if (self == null)
                return;
            self.PlayPressSe();
        }

        public static void PlayReleaseSeIfNotNull(this ButtonScaleBehaviour self)
        { 
            if (self == null)
                return;
            self.PlayReleaseSe();
        }

        public static void PlayHoldSeIfNotNull(this ButtonScaleBehaviour self)
        { 
            if (self == null)
                return;
            self.PlayHoldSe();
        }
    }
}
