/*
 * Shows a tutorial arrow at a given local position and bobs it with a looping ping-pong tween.
 * SetScreenPosition shows the root widget, applies the flip to both the arrow and its additive
 * sprite, starts the tween only once, and moves the root. On every tween step, OnUpdate offsets
 * the arrow sprite inside the root. Init, which Awake also runs, removes the tween and hides the
 * root, so the next SetScreenPosition starts a fresh animation.
 */
namespace Selsatia.Common
{
    using SydeRel;

    using UnityEngine;

    using Selsatia.Common.Settings;

    /// <summary>
    /// 矢印素材を制御するクラスです。
    /// </summary>
    public sealed class TutorialArrowUI : CachableMonoBehaviour
    {
        #region field

        /// <summary>
        /// ルートのWidgetです。
        /// </summary>
        [SerializeField]
        [Label("ルートのWidget")]
        private UIBase mRootWidgetUI;

        /// <summary>
        /// 矢印UIの画像です。
        /// </summary>
        [SerializeField]
        [Label("矢印のスプライト")]
        private SpriteUI mArrowUI;

        /// <summary>
        /// 加算合成用の矢印UIです。
        /// </summary>
        [SerializeField]
        [Label("矢印の加算合成スプライト")]
        private SpriteUI mAddtiveUI;

        /// <summary>
        /// アニメーション再生状態かどうかを判定するフラグです。
        /// </summary>
        private bool mIsAnim;

        /// <summary>
        /// 移動量0に対して正のひつようがあるかどうかのフラグです。
        /// </summary>
        private bool mIsNothing;

        #endregion field

        #region method

        /// <summary>
        /// 起動時に初期化を行います。
        /// </summary>
        private void Awake()
        {
            this.Init();
        }

        /// <summary>
        /// 矢印の初期化を行います。
        /// </summary>
        public void Init()
        {
            mArrowUI.iTweenRemove();

            mIsAnim = false;

            mRootWidgetUI.SetActiveIfNotNull(false);
        }

        /// <summary>
        /// 矢印の位置をセットし、矢印にアニメーションを再生するか止めるかの判定を行います。
        /// </summary>
        /// <param name="x">矢印の位置X座標</param>
        /// <param name="y">矢印の位置Y座標</param>
        /// <param name="flip">加算合成にかける向き</param>
        public void SetScreenPosition(float x, float y, UIBasicSprite.Flip flip)
        {
            mRootWidgetUI.SetActiveIfNotNull(true);

            mArrowUI.Flip = flip;
            mAddtiveUI.Flip = flip;

            // Only Flip.Nothing counts as unflipped; any other flip value makes OnUpdate reverse
            // the motion and raise the start point by the arrow height.
            mIsNothing = mArrowUI.Flip == UIBasicSprite.Flip.Nothing;

            //矢印のアニメーションが再生中でない場合は
            //再生を開始する。
            if (!mIsAnim)
            {
                // The flag stops repeated calls from stacking tweens, so later calls only change
                // the flip and the position. The running tween reads the new mIsNothing on its
                // next step.
                mIsAnim = true;
                float delay = TutorialSettings.ArrowUITimeSec;
                iTween.EaseType type = TutorialSettings.ArrowUIEaseType;

                mArrowUI.iTweenValueTo(
                    0f, 1f, delay,
                    type, iTween.LoopType.pingPong,
                    OnUpdate, null);
            }

            //矢印の位置をセットする
            mRootWidgetUI.SetLocalPosition(x, y);
        }

        /// <summary>
        /// 矢印アイコンのアニメーションを更新するたびに呼ばれるメソッドです。
        /// </summary>
        /// <param name="value">次の矢印アイコンの座標(0f～1f)</param>
        private void OnUpdate(float value)
        {
            // Example with ArrowUIMovement (10, 20) and value 0.5: an unflipped arrow sits at (5,
            // 10), and a flipped arrow of height 40 sits at (-5, -10 + 40) = (-5, 30).
            value = mIsNothing ? value : -value;

            //初期が左右どちらに向いているのかで移動開始位置の補正をやっているので、
            //それ以上下には行かない設定になっている。
            var startUpPos = mIsNothing ? 0 : mArrowUI.Height;

            float positionX = TutorialSettings.ArrowUIMovement.x * value;
            float positionY = TutorialSettings.ArrowUIMovement.y * value + startUpPos;

            mArrowUI.SetLocalPosition(positionX, positionY);
        }

        #endregion method
    }
}
