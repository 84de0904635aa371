/*
 * Shows a pulsing VS button that passes releases on to the public mReleased action. Init allows a
 * release only when none of the title, tutorial, build, bet or sugoroku states is active in
 * EventManager. It also starts the button hidden and starts a looping linear iTween that lasts 1.5
 * seconds.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using SydeRel;
    using System;
    using UnityEngine;


    [Serializable]
    public sealed class VsEffect
    {
        private const float TIME = 1.5f;
        private const float SCALE = 0.5f;
        private const float SCALE_DEFAULT = 1f;
        private const float ALPHA_MAX = 1f;
        private const float ALPHA_MIN = 0f;

        [SerializeField]
        private ButtonUI mButtonUI;
        [SerializeField]
        private SpriteUI mSpriteUI;

        public Action mReleased = () => { };

        public void Init()
        {
            this.mButtonUI.mReleased += () => this.mReleased.Call();
            this.mButtonUI.mCanRelease += () => !EventManager.IsTitle && !EventManager.IsTutorlal && !EventManager.IsBuild && !EventManager.IsBet && !EventManager.IsSugoroku;
            this.mButtonUI.Active = false;

            this.mButtonUI.GameObject.iTweenValueTo(ALPHA_MAX, ALPHA_MIN, TIME, iTween.EaseType.linear, iTween.LoopType.loop, (param) =>
            {
                this.mSpriteUI.Alpha = param;
                // As the alpha runs from 1 to 0, the scale grows from 1 to 1.5; for example, an
                // alpha of 0.4 gives 1 + 0.6 * 0.5 = 1.3.
                this.mSpriteUI.SetLocalScaleXY(SCALE_DEFAULT + ((ALPHA_MAX - param) * SCALE));

            }, () =>
            {

            });
        }

        public void SetActive(bool isActive)
        {
            this.mButtonUI.Active = isActive;
        }

        public void SetGlobalPosition(Vector2 position)
        {
            this.mButtonUI.SetGlobalPosition(position.x, position.y);
        }
    }
}
