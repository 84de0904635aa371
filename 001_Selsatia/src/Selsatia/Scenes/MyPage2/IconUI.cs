/*
 * Drives a tappable town icon that pops in, optionally pulses, and pops out. Init runs lazily,
 * only once, and is called at the top of almost every member, including the event accessors. It
 * scales the button by TownBalloonSettings.Scale, routes drag-over and press signals into
 * mReleased, loads the loading animation, and hides the icon. PlayStart tweens the scale from
 * Scaling_Before to Scaling_After, then enables the collider and starts a ping-pong loop. PlayEnd
 * disables the collider, plays a sound, tweens the scale back, hides the icon and then calls
 * onEnded. SetLocalPosition derives the draw depth and render queue from the z it is given.
 */
using System;
using SydeRel;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Settings;

namespace Selsatia.Scenes.MyPage2
{
    public sealed class IconUI : TownBaseUI
    {
        /// <summary>
        /// Starts with an empty handler, and removing subscribers never removes it, so the field is
        /// never null.
        /// </summary>
        event Action mReleasedEvent = () => { };

        [SerializeField] UIPanel mUIPanel;
        [SerializeField] ButtonUI mButton;
        [SerializeField] SpriteUI mItem;
        [SerializeField] Mapicon_Speech mLoadingLwf;

        bool mIsInit;
        bool mIsScaling;

        /// <summary>
        /// Both accessors run Init first, so the button handlers that raise this event are wired up
        /// before anyone subscribes.
        /// </summary>
        public override event Action mReleased
        {
            add { Init(); mReleasedEvent += value; }
            remove { Init(); mReleasedEvent -= value; }
        }

        public override event Func<bool> mCanRelease
        {
            // Forwards the release check to the button, which holds the actual subscribers.
            add { Init(); mButton.mCanRelease += value; }
            remove { Init(); mButton.mCanRelease -= value; }
        }

        void Init()
        {
            if (mIsInit)
            {
                return;
            }
            // The flag is set before any work is done, so a call back into Init from inside this
            // body returns at once.
            mIsInit = true;

            mButton.MakePixelPerfect();
            // Because Init runs once, the scale is applied once to the pixel-perfect size. For
            // example, a width of 100 with Scale 0.75 becomes 75, and the int cast drops any
            // fraction.
            mButton.Width = (int)(mButton.Width * TownBalloonSettings.Scale);
            mButton.Height = (int)(mButton.Height * TownBalloonSettings.Scale);

            mButton.mDragOver += (obj, flg) =>
            {
                // Both drag-over and press raise mReleased, but only when their flag is true.
                if (flg) mReleasedEvent.Call();
            };

            mButton.mPressed += (flg) =>
            {
                if (flg) mReleasedEvent.Call();
            };
            mLoadingLwf.Load();

            // The icon stays hidden until PlayStart shows it.
            SetActive(false);
        }

        /// <summary>
        /// UIのアトラスをセットする
        /// </summary>
        public void SetUIAtlas(UIAtlas uiAtlas)
        {
            Init();
            mItem.Atlas = uiAtlas;
        }

        /// <summary>
        /// UIのスプライトUIをセットする
        /// </summary>
        public void SetSpriteName(string spriteName)
        {
            Init();
            mItem.SetSpriteNameAndSnap(spriteName);
            // The scale is applied to whatever size the snap produced, and the result is truncated
            // to an int.
            mItem.Width = (int)(mItem.Width * TownBalloonSettings.Scale);
            mItem.Height = (int)(mItem.Height * TownBalloonSettings.Scale);
        }

        /// <summary>
        /// 再生
        /// </summary>
        public void PlayStart(bool isScaling = false)
        {
            // Unity's overloaded equality makes this true for a destroyed component, so a
            // destroyed icon does nothing.
            if (this == null)
            {
                return;
            }

            Init();
            SetActive(true);

            if (mLoadingLwf != null)
            {
                mLoadingLwf.SetActive(false);
            }

            mIsScaling = isScaling;
            // Applies the start scale immediately so the first frame does not show a leftover
            // scale.
            OnUpdatePlayStart(0.0f);
            GameObject.iTweenValueTo(0.0f, 1.0f, TownBalloonSettings.Scaling_Time, TownBalloonSettings.Scaling_EaseType, OnUpdatePlayStart, () =>
            {
                // The collider is enabled only once the pop-in has finished, so taps during the
                // intro are not accepted.
                BoxCollider(true);

                float time = TownBalloonSettings.Building_Scaling_Time;
                iTween.EaseType easeType = TownBalloonSettings.Building_Scaling_EaseType;
                GameObject.iTweenValueTo(0.0f, 1.0f, time, easeType, iTween.LoopType.pingPong, OnUpdatePlayLoop);
            });
        }

        void OnUpdatePlayStart(float value)
        {
            Init();
            float x = Mathf.Lerp(TownBalloonSettings.Scaling_Before.x, TownBalloonSettings.Scaling_After.x, value);
            float y = Mathf.Lerp(TownBalloonSettings.Scaling_Before.y, TownBalloonSettings.Scaling_After.y, value);
            mButton.SetLocalScaleXY(x, y);
        }

        void OnUpdatePlayLoop(float value)
        {
            Init();
            // The loop tween always runs, but when isScaling is false it leaves the scale at
            // Scaling_After.
            if (!mIsScaling)
            {
                return;
            }

            float x = Mathf.Lerp(TownBalloonSettings.Building_Scaling_Loop_Before.x, TownBalloonSettings.Building_Scaling_Loop_After.x, value);
            float y = Mathf.Lerp(TownBalloonSettings.Building_Scaling_Loop_Before.y, TownBalloonSettings.Building_Scaling_Loop_After.y, value);
            mButton.SetLocalScaleXY(x, y);
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        public void PlayEnd(Action onEnded = null)
        {
            Init();
            BoxCollider(false);

            SoundManager.PlaySe(SE_TYPE.COMMON_GET);
            // Reuses the start callback with 1 going to 0, so the scale runs from Scaling_After
            // back to Scaling_Before before the icon is hidden.
            GameObject.iTweenValueTo(1.0f, 0.0f, TownBalloonSettings.Scaling_Time, TownBalloonSettings.Scaling_EaseType, OnUpdatePlayStart, () =>
            {
                SetActive(false);
                onEnded.Call();
            });
        }

        public override void SetVisibility(bool isEnable)
        {
            Init();
            mButton.Active = isEnable;
            mItem.Active = isEnable;
        }

        public override void BoxCollider(bool isEnable)
        {
            Init();
            mButton.Enable = isEnable;
        }

        public void SetLocalPosition(float x, float y, float z)
        {
            Init();
            mUIPanel.gameObject.SetLocalPosition(x, y, z);
            // The z value serves twice: as the panel's local z and, negated, as the draw depth.
            SetDepth(-z);
        }

        void SetDepth(float z)
        {
            Init();
            // The cast truncates toward zero, so 12.7 gives a depth of 12. The item sits one above
            // the button so it draws in front, and the panel's render queue is the depth plus
            // Balloon_Start_RenderQueue.
            int depth = (int)z;
            mButton.Depth = depth;
            mItem.Depth = mButton.Depth + 1;
            mUIPanel.startingRenderQueue = depth + MyPageConst.Balloon_Start_RenderQueue;
        }

        public override void DestroyGameObject()
        {
            if (mLoadingLwf != null)
            {
                mLoadingLwf.Dispose();
            }
            // Stops the tweens running on this GameObject before the base class destroys it.
            GameObject.iTweenRemove();
            base.DestroyGameObject();
        }
    }

    public static class IconUIExtensions
    {
        /// <summary>
        /// Skips icons that are null or destroyed, and ends the others without an end callback.
        /// </summary>
        public static void PlayEndIfNotNull(this IconUI self)
        {
            if (self == null)
            {
                return;
            }
            self.PlayEnd();
        }
    }
}
