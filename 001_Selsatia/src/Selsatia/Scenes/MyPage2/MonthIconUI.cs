/*
 * Shows the current month icon as a button that fades to white into the schedule scene when
 * released. SetSpriteName animates a change: a DOTween value going from 0 to 1 spins the base one
 * full turn and swaps the sprite once the value reaches one half. SetSpriteNameImmediate swaps the
 * sprite with no animation. A new animated change kills the previous tween, so only one spin runs
 * at a time.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using DG.Tweening;
    using SydeRel;
    using System;
    using UnityEngine;



    [DisallowMultipleComponent]
    public sealed class MonthIconUI : CachableMonoBehaviour
    {
        [SerializeField]
        private GameObject mBase;
        [SerializeField]
        private ButtonUI mIcon;
        private Tween mTween;
        public event Func<bool> mCanRelease
        {
            add
            {
                this.mIcon.mCanRelease += value;
            }

            remove
            {
                this.mIcon.mCanRelease -= value;
            }
        }

        public Vector2 GlobalPosition { get { return this.mIcon.GlobalPosition; } }

        private void Awake()
        {
            this.mIcon.mReleased += () =>
            {
                LoadingManager.StartWhiteFadeOutMoveTo(SceneName.Schedule);
            };
        }



        public void SetSpriteNameImmediate(string spriteName)
        {
            this.mIcon.SetSpriteName(spriteName);
        }

        public void SetSpriteName(string spriteName)
        {
            // If the name is the same there is nothing to animate, and any running tween is left
            // alone.
            if (this.mIcon.SpriteName == spriteName)
            {
                return;
            }

            if (this.mTween != null)
            {
                this.mTween.Kill();
                this.mTween = null;
            }


            var time = Common.Settings.MyPageSettings.MonthIconRotateTime;
            var type = Common.Settings.MyPageSettings.MonthIconRotateEaseType;
            Action<float> setter = (value) =>
            {
                this.mBase.SetLocalEulerAngleZ(value * 360f);
                // The swap happens at the half turn (value 0.5 gives 180 degrees). It is repeated
                // on each later step with the same name.
                if (0.5f <= value)
                {
                    this.SetSpriteNameImmediate(spriteName);
                }
            };

            this.mTween = DOTween.To((value) =>
            {
                setter(value);
            }, 0f, 1f, time)
                    .SetEase(type.ToDGTweeningEaseType())
                    .OnComplete(() =>
                    {
                        // Forces the end state, so the base rests at 360 degrees and the sprite is
                        // swapped even if the ease never produced exactly 1.
                        setter(1f);
                    });
        }

        [ContextMenu("SetSpriteName")]
        private void DebugUpdateSpriteName()
        {
            this.SetSpriteName(MngSeasonTimer.MonthIconSpriteName);
        }

        public void SetGlobalPosition(float x, float y)
        {
            this.mIcon.SetGlobalPosition(x, y);
        }
    }
}
