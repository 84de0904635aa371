/*
 * Scales a button with a spring-like motion while it is held and released, and shifts its Z
 * position by a fixed offset while it is pressed. OnPress, called from the button's press events,
 * picks the target scale and starts the animation. Each frame, Update reloads the per-type spring
 * parameters, steps the ElasticMover and writes its scale to the transform's X and Y until the
 * mover reports that it has settled. Enabling or disabling the object resets the scale to the
 * default, and both grayout and SetCanUpdate make presses have no effect.
 */
using Selsatia.Common.Settings;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// 押すと小さくなるコンポーネントです。
    /// </summary>
    [DisallowMultipleComponent, RequireComponent(typeof(UI.Event.UIButtonEvent))]
    public sealed class UIButtonPress : CachableMonoBehaviour
    {
        /// <summary>
        /// タッチした際のスケールタイプ
        /// </summary>
        public enum Type
        {
            /// <summary>
            ///  大きくなる
            /// </summary>
            [EnumLabel("大きくなる")]
            BIG,
            /// <summary>
            ///  小さくなる
            /// </summary>
            [EnumLabel("小さくなる")]
            SMALL,
            /// <summary>
            /// なし
            /// </summary>
            [EnumLabel("なし")]
            NONE,
            /// <summary>
            /// スマート
            /// </summary>
            [EnumLabel("スマート")]
            SMART,
        }

        /// <summary>
        /// サウンドのラベル名が空のもの
        /// </summary>
        public const string SOUND_NONE_LABEL = "none";
        /// <summary>
        /// ターゲットの深度オフセット定数
        /// </summary>
        private const float TargetDepthOffset = 10.0f;

        /// <summary>
        /// 種類
        /// </summary>
        [EnumLabel("種類")]
        public UIButtonPress.Type mType;

        /// <summary>
        /// デフォルトスケール
        /// </summary>
        private float DefaultScale = 1f;
        /// <summary>
        /// ターゲットスケール
        /// </summary>
        private float TargetScale;
        /// <summary>
        /// 減速率
        /// </summary>
        private float Deceleration;
        /// <summary>
        /// 摩擦係数
        /// </summary>
        private float Friction;

        /// <summary>
        /// Set through SetCanUpdate; when false, OnPress ignores presses, but an animation that is
        /// already running still finishes in Update.
        /// </summary>
        private bool mCanUpdate = true;

        private SpriteUI mSpriteUI;

        /// <summary>
        /// True from OnPress until the mover settles; Update does nothing while it is false.
        /// </summary>
        private bool mIsUpdate = false;

        /// <summary>
        /// Last press state seen by OnPress, used so the Z offset is applied once per change of
        /// state rather than once per call.
        /// </summary>
        private bool mIsPress = false;

        /// <summary>
        /// Created with zeroed values; Start fills in the scale, target, deceleration and friction
        /// once the settings for mType have been applied.
        /// </summary>
        private readonly ElasticMover mElasticMover = new ElasticMover(0f, 0f, 0f, 0f);

        private GrayOutComponent mGrayOutComponent;

        /// <summary>
        /// Fetched on first use and cached in mGrayOutComponent.
        /// </summary>
        private GrayOutComponent GrayOutComponent { get { return mGrayOutComponent ?? (mGrayOutComponent = gameObject.SafeGetComponent<GrayOutComponent>()); } }

        /// <summary>
        /// インスタンスが作成されたときに呼ばれます。
        /// </summary>
        private void Awake()
        {
            mSpriteUI = new SpriteUI(this.gameObject);
        }

        /// <summary>
        /// インスタンスが作成された時に呼ばれます。
        /// </summary>
        private void Start()
        {
            // ApplySettings must run first so the mover starts with the scale, deceleration and
            // friction of the current mType.
            ApplySettings();
            mIsUpdate = false;
            mElasticMover.Scale = DefaultScale;
            mElasticMover.TargetScale = DefaultScale;
            mElasticMover.Deceleration = Deceleration;
            mElasticMover.Friction = Friction;
        }

        /// <summary>
        /// Called when [press].
        /// </summary>
        /// <param name="isPressed">If set to <c>true</c> is pressed.</param>
        public void OnPress(bool isPressed)
        {
            if (GrayOutComponent.IsGrayout)
                return;

            if (!mCanUpdate)
                return;

            // Example: two OnPress(true) calls in a row move Z down by 10 only once, and a
            // following OnPress(false) moves it back up by 10.
            var sameFlag = mIsPress == isPressed;
            if (isPressed)
            {
                if (!sameFlag)
                    mSpriteUI.GlobalPositionZ -= TargetDepthOffset;
                mElasticMover.TargetScale = TargetScale;
            }
            else
            {
                if (!sameFlag)
                    mSpriteUI.GlobalPositionZ += TargetDepthOffset;
                mElasticMover.TargetScale = DefaultScale;
            }

            // Setting the flag again after a settle lets the mover spring toward the new target
            // from wherever it stopped.
            mIsUpdate = true;
            mIsPress = isPressed;
        }

        /// <summary>
        /// Called when [release].
        /// </summary>
        public void OnRelease()
        {
            // Only the target changes here; the button moves toward it only while mIsUpdate is
            // still set by an earlier OnPress.
            mElasticMover.TargetScale = DefaultScale;
        }

        /// <summary>
        /// Raises the validate event.
        /// </summary>
        private void OnValidate()
        {
            // Reapplies the parameters whenever mType is edited in the inspector.
            ApplySettings();
        }

        /// <summary>
        /// 設定を読み込みます
        /// </summary>
        public void ApplySettings()
        {
            // Every type resets the default scale to 1; NONE zeroes friction and deceleration, so
            // the mover cannot change the scale and settles on its first step while the scale is
            // 1.
            switch (mType)
            {
                case Type.BIG:
                    Deceleration = ButtonScaleBehaviourSettings.BigDeceleration;
                    Friction = ButtonScaleBehaviourSettings.BigFriction;
                    TargetScale = ButtonScaleBehaviourSettings.BigTargetScale;
                    DefaultScale = 1f;
                    break;

                case Type.SMALL:
                    Deceleration = ButtonScaleBehaviourSettings.SmallDeceleration;
                    Friction = ButtonScaleBehaviourSettings.SmallFriction;
                    TargetScale = ButtonScaleBehaviourSettings.SmallTargetScale;
                    DefaultScale = 1f;
                    break;

                case Type.SMART:
                    Deceleration = ButtonScaleBehaviourSettings.SmartDeceleration;
                    Friction = ButtonScaleBehaviourSettings.SmartFriction;
                    TargetScale = ButtonScaleBehaviourSettings.SmartTargetScale;
                    DefaultScale = 1f;
                    break;

                case Type.NONE:
                    Deceleration = 0f;
                    Friction = 0f;
                    TargetScale = 1f;
                    DefaultScale = 1f;
                    break;
            }
        }

        /// <summary>
        /// Update this instance.
        /// </summary>
        private void Update()
        {
            if (!mIsUpdate)
                return;

            // Settings are reread on every animated frame, so a change to mType takes effect while
            // the button is animating.
            ApplySettings();

            mElasticMover.Deceleration = Deceleration;
            mElasticMover.Friction = Friction;

            // Each step adds the gap to the target into the amplitude, moves the scale by
            // amplitude times friction, then damps the amplitude by deceleration. With friction
            // 0.5 and deceleration 0.5, a scale of 1 heading to 0.9 gives an amplitude of -0.1, a
            // scale of 0.95, then an amplitude of -0.05. The callback clears mIsUpdate once the
            // gap is under 0.005 and the amplitude is under 0.001.
            mElasticMover.Update(() => { mIsUpdate = false; });

            // Only X and Y are scaled; Z keeps its current value.
            transform.localScale = new Vector3(mElasticMover.Scale, mElasticMover.Scale, transform.localScale.z);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Init()
        {
            // Clearing the amplitude drops any leftover spring motion, so the button comes back at
            // rest at the default scale.
            mElasticMover.Amplitude = 0;
            mElasticMover.Scale = DefaultScale;
            mElasticMover.TargetScale = DefaultScale;

            transform.localScale = new Vector3(mElasticMover.Scale, mElasticMover.Scale, transform.localScale.z);
        }

        /// <summary>
        /// OnEnableが呼ばれたときに呼ばれます。
        /// </summary>
        private void OnEnable()
        {
            Init();
        }

        /// <summary>
        /// OnDisableが呼ばれたときに呼ばれます。
        /// </summary>
        private void OnDisable()
        {
            Init();
        }

        /// <summary>
        /// 更新を行うかどうかを設定
        /// </summary>
        /// <param name="canUpdate">If set to <c>true</c> can update.</param>
        public void SetCanUpdate(bool canUpdate)
        {
            // Only the flag changes; an animation that is already running continues to its end.
            mCanUpdate = canUpdate;
        }
    }

    /// <summary>
    /// Button press extensions.
    /// </summary>
    public static class UIButtonPressExtensions
    {
        /// <summary>
        /// Call to OnPress if not null.
        /// </summary>
        /// <returns>The if not null.</returns>
        /// <param name="self">Self.</param>
        /// <param name="isPressed">If set to <c>true</c> is pressed.</param>
        public static void OnPressIfNotNull(this UIButtonPress self, bool isPressed)
        {
            // A null reference is ignored, so callers need no check of their own.
            if (self == null) return;
            self.OnPress(isPressed);
        }

        public static void OnReleaseIfNotNull(this UIButtonPress self)
        {
            if (self == null) return;
            self.OnRelease();
        }
    }
}
