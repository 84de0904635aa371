/*
 * A tappable town balloon: a frame button carrying an icon that scales in, bobs in a ping-pong
 * loop, and scales out when ended. Init must run first, because it builds the button and icon
 * wrappers that every other method uses, then hides the object. PlayStart resets the scale, sizes
 * the sprites and runs a 0→1 scale-in tween. When that tween completes, it starts the loop tween,
 * which moves the frame up and down and, while loop scaling is on, also pulses its scale. PlayEnd
 * runs the scale tween back from 1 to 0 and then deactivates the object. Setting the position also
 * sets the draw depth from z.
 */
using System;
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2 {
    [DisallowMultipleComponent]
    public sealed class BalloonUI : CachableMonoBehaviour, ITutorialUI {
        [SerializeField]
        private GameObject mFrameGameObject;

        [SerializeField]
        private GameObject mIconGameObject;

        private UIPanel mUIPanel;
        private ButtonUI mButton;
        private SpriteUI mIcon;

        private bool mIsPlaying;

        private bool mIsLoopScaling;
        /// <summary>
        /// Loop scale bounds are the settings bounds plus the loopScalingRate passed to PlayStart,
        /// so each balloon can pulse differently.
        /// </summary>
        private Vector2 mLoopScalingRateBefore;
        private Vector2 mLoopScalingRateAfter;
        private float mLoopScalingTime;

        private event Action mReleasedEvent = () => { };

        public event Action mReleased {
            add { mReleasedEvent += value; }
            remove { mReleasedEvent -= value; }
        }

        public event Func<bool> mCanRelease {
            add { mButton.mCanRelease += value; }
            remove { mButton.mCanRelease -= value; }
        }

        public bool IsActive {
            // True when the object itself is active, even if a parent is inactive.
            get { return gameObject.activeSelf || gameObject.activeInHierarchy; }
        }

        public bool IsPlaying {
            get { return mIsPlaying; }
        }

        public void Init() {
            mUIPanel = gameObject.GetComponent<UIPanel>();
            mButton = new ButtonUI(mFrameGameObject);
            // Releases are refused while the frame is fully transparent, so a balloon hidden by
            // SetVisibility(false) cannot be tapped.
            mButton.mCanRelease += () => mButton.Alpha > 0;
            // The reward event fires on release, subject to the release guard above.
            mButton.mReleased += () => {
                mReleasedEvent.Call();
            };
            mIcon = new SpriteUI(mIconGameObject);
            gameObject.SetActive(false);
        }

        public void SetIconSpriteName(string baseSpriteName, string spriteName) {
            mButton.SetSpriteNameAndSnap(baseSpriteName);
            mIcon.SetSpriteNameAndSnap(spriteName);
            // Sizes come from the snapped sprite size and are then scaled and truncated to int;
            // for example, a 101-pixel width with Scale 0.5 becomes 50.
            mButton.Width = (int)(mButton.Width * TownBalloonSettings.Scale);
            mButton.Height = (int)(mButton.Height * TownBalloonSettings.Scale);
            mIcon.Width = (int)(mIcon.Width * TownBalloonSettings.Scale);
            mIcon.Height = (int)(mIcon.Height * TownBalloonSettings.Scale);
            mIcon.SetLocalPosition(mIcon.DefaultLocalPos.x, mIcon.DefaultLocalPos.y);
        }

        public void PlayStart(string baseSpriteName, string iconSpriteName, Vector2 loopScalingRate, float loopScalingTime) {
            mIsPlaying = true;
            mLoopScalingRateBefore = TownBalloonSettings.Scaling_Loop_Before + loopScalingRate;
            mLoopScalingRateAfter = TownBalloonSettings.Scaling_Loop_After + loopScalingRate;
            mLoopScalingTime = loopScalingTime;
            SetActive(true);
            // Applies the start scale at once, so the balloon does not show at its prefab scale
            // before the tween's first update.
            OnUpdatePlayStart(0);
            SetIconSpriteName(baseSpriteName, iconSpriteName);
            iTweenExtensions.iTweenValueTo(
                gameObject,
                0, 1,
                TownBalloonSettings.Scaling_Time,
                TownBalloonSettings.Scaling_EaseType,
                OnUpdatePlayStart,
                OnUpdatePlayLoop
            );
        }

        private void OnUpdatePlayStart(float value) {
            var x = Mathf.Lerp(TownBalloonSettings.Scaling_Before.x, TownBalloonSettings.Scaling_After.x, value);
            var y = Mathf.Lerp(TownBalloonSettings.Scaling_Before.y, TownBalloonSettings.Scaling_After.y, value);
            mButton.SetLocalScaleXY(x, y);
        }

        /// <summary>
        /// This overload is the completion callback of the scale-in; it starts the endless
        /// ping-pong loop, whose values go to the float overload.
        /// </summary>
        private void OnUpdatePlayLoop() {
            if (gameObject == null) {
                return;
            }
            iTweenExtensions.iTweenValueTo(
                gameObject,
                0, 1,
                mLoopScalingTime,
                TownBalloonSettings.Move_EaseType,
                iTween.LoopType.pingPong,
                OnUpdatePlayLoop,
                null
            );
        }

        private void OnUpdatePlayLoop(float value) {
            /* ==ふかふかと上下移動== */

            var y = Mathf.Lerp(0f, TownBalloonSettings.Move_PosY, value) + mButton.DefaultLocalPos.y;
            mButton.SetLocalPositionY(y);

            /* ==スケール変更== */

            if (!mIsLoopScaling) {
                return;
            }

            var x = Mathf.Lerp(mLoopScalingRateBefore.x, mLoopScalingRateAfter.x, value);
            var scaleY = Mathf.Lerp(mLoopScalingRateBefore.y, mLoopScalingRateAfter.y, value);
            mButton.SetLocalScaleXY(x, scaleY);
        }

        public void PlayEnd(Action onEnded = null) {
            // Calling this when not playing does nothing, and onEnded is not called.
            if (!mIsPlaying) {
                return;
            }
            SoundManager.PlaySe(SE_TYPE.COMMON_GET);
            mIsPlaying = false;
            // Loop scaling is switched off so the loop updates stop writing the scale while the
            // scale-out tween drives it.
            SetLoopScaling(false);
            iTweenExtensions.iTweenValueTo(
                gameObject,
                1, 0,
                TownBalloonSettings.Scaling_Time,
                TownBalloonSettings.Scaling_EaseType,
                OnUpdatePlayStart,
                () => {
                    SetActive(false);
                    onEnded.Call();
                });
        }

        public void SetLoopScaling(bool isEnable) {
            mIsLoopScaling = isEnable;
        }

        public void SetActive(bool isActive) {
            gameObject.SetActive(isActive);
        }

        public void SetVisibility(bool isEnable) {
            mButton.Alpha = isEnable ? 1 : 0;
        }

        public void SetLocalPosition(Vector3 pos) {
            SetLocalPosition(pos.x, pos.y, pos.z);
        }

        public void SetLocalPosition(float x, float y, float z) {
            gameObject.SetLocalPosition(x, y, z);
            // Depth is taken from -z and truncated; for example, z = -5.7 gives depth 5. The icon
            // draws one above the frame, and the panel's render queue starts at depth plus
            // Balloon_Start_RenderQueue.
            UpdateDepth(-z);
        }

        private void UpdateDepth(float z) {
            var depth = (int)z;
            mButton.Depth = depth;
            mIcon.Depth = mButton.Depth + 1;
            mUIPanel.startingRenderQueue = depth + MyPageConst.Balloon_Start_RenderQueue;
        }

        public Vector2 GetLocalPosition() {
            // Sum of the root, frame and icon local positions, reduced to 2D.
            return gameObject.GetLocalPosition() + mButton.GameObject.GetLocalPosition() + mIcon.GameObject.GetLocalPosition();
        }

        public void SetLayerRecursively(int layer) {
            mButton.SetLayerRecursively(layer);
        }

        public void RevertLayerRecursively() {
            mButton.RevertLayerRecursively();
        }

        public void DestroyGameObject() {
            // Removes the object's tweens before destroying it.
            gameObject.iTweenRemove();
            Destroy(gameObject);
        }
    }
}
