/*
 * Base for pooled balloon popups. It shows and hides a root widget by tweening its XY scale
 * between 0 and 1, and tracks pool state (IsUsed, ID) for BalloonUIListBase. It can also switch
 * into a preview mode that hands alpha control to a UILoopAlpha component. Derived balloons fill
 * their content and then call Open. Close animates out and deactivates when the animation
 * finishes, while CompleteClose resets everything at once.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using DG.Tweening;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Sugoroku.UI
{
    /// <summary>
    /// ベースとなるバルーン.
    /// </summary>
    [DisallowMultipleComponent]
    public class BalloonUIBase : CachableMonoBehaviour
    {
        /// <summary>
        /// バルーンのルート.
        /// </summary>
        [SerializeField]
        protected UIBase mRootBalloon = null;

        /// UILoopAlphaを動的に持たせるため参照方法を変える.
        private UILoopAlpha mAlpha = null;

        /// スケールアニメーション.
        private Tween mScaleTween = null;

        /// <summary>
        /// 使用中かどうか.
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        /// 開いているかどうか.
        /// </summary>
        public bool IsOpen { get; set; }

        /// <summary>
        /// ID.
        /// </summary>
        public uint ID { get; set; }

        /// <summary>
        /// プレビュー状態かどうか.
        /// </summary>
        public bool IsPreview { get; private set; }

        /// <summary>
        /// アルファ管理クラス.
        /// </summary>
        private UILoopAlpha Alpha
        {
            get
            {
                // The component is looked up on first use and then cached.
                return mAlpha ?? (mAlpha = gameObject.SafeGetComponent<UILoopAlpha>());
            }
        }

        /// <summary>
        /// 初期化.
        /// </summary>
        protected virtual void Awake()
        {
            // Every balloon starts hidden, at scale 0 and out of preview.
            CompleteClose();
        }

        /// <summary>
        /// 開く.
        /// </summary>
        protected void Open()
        {
            SetActive(true);

            IsOpen = true;

            // Any running scale tween is killed first, so an open and a close never drive the
            // scale at the same time.
            if (mScaleTween != null) { mScaleTween.Kill(); }
            mScaleTween = DOTween.To(t => OnUpdateScale(t), 0.0f, 1.0f, Selsatia.Common.Settings.SugorokuSettings.Balloon_Icon_Anim_Time)
                .SetEase(Selsatia.Common.Settings.SugorokuSettings.Balloon_Icon_Anim_Scale_EaseType.ToDGTweeningEaseType());
        }

        /// <summary>
        /// 閉じる.
        /// </summary>
        public void Close()
        {
            // Closing a balloon that is already closed is ignored, so no second shrink starts.
            if (!IsOpen) { return; }

            IsOpen = false;

            if (mScaleTween != null) { mScaleTween.Kill(); }
            mScaleTween = DOTween.To(t => OnUpdateScale(t), 1.0f, 0.0f, Selsatia.Common.Settings.SugorokuSettings.Balloon_Icon_Anim_Time)
                .SetEase(Selsatia.Common.Settings.SugorokuSettings.Balloon_Icon_Anim_Scale_EaseType.ToDGTweeningEaseType())
                .OnComplete(() =>
                {
                    // Deactivation waits for the shrink to finish. If Open kills this tween first,
                    // the callback does not run and the balloon stays visible.
                    SetActive(false);
                });
        }

        /// <summary>
        /// 完全に閉じる.
        /// </summary>
        public void CompleteClose()
        {
            IsOpen = false;

            // Unlike Close, this acts even when IsOpen is already false, and it skips the
            // animation.
            if (mScaleTween != null) { mScaleTween.Kill(); }

            SetActive(false);
            SetPreview(false);
            OnUpdateScale(0f);
        }

        /// <summary>
        /// スケールを更新する.
        /// </summary>
        /// <param name="t">更新する数値.</param>
        private void OnUpdateScale(float t)
        {
            // Clamped so an ease that overshoots cannot push the scale outside 0..1; for example,
            // t = 1.1 gives scale 1.
            float clamp = Mathf.Clamp01(t);
            mRootBalloon.SetLocalScaleXY(clamp);
        }

        /// <summary>
        /// 表示非表示を切り替える.
        /// </summary>
        /// <param name="isActive">表示非表示.</param>
        public void SetActive(bool isActive)
        {
            mRootBalloon.SetActiveIfNotNull(isActive);
        }

        /// <summary>
        /// 座標を設定する.
        /// </summary>
        /// <param name="pos">座標.</param>
        /// <param name="offset">オフセット.</param>
        public void SetGlobalPosition(Vector2 pos, Vector2 offset = new Vector2())
        {
            mRootBalloon.SetGlobalPosition(pos + offset);
        }

        /// <summary>
        /// プレビュー状態かどうかを設定する.
        /// </summary>
        /// <param name="isPreview">プレビュー状態かどうか.</param>
        public virtual void SetPreview(bool isPreview)
        {
            IsPreview = isPreview;

            // In preview, the loop component controls alpha. Leaving preview restores full
            // opacity, so the balloon is not left partly faded.
            Alpha.enabled = IsPreview;

            if (!IsPreview)
            {
                mRootBalloon.SetAlphaIfNotNull(1.0f);
            }
        }

        /// <summary>
        /// 無効化する.
        /// </summary>
        public void Disable()
        {
            SetPreview(false);

            CompleteClose();
        }

        /// <summary>
        /// アルファを設定する.
        /// </summary>
        /// <param name="alpha">アルファ.</param>
        public void SetAlpha(float alpha)
        {
            mRootBalloon.SetAlphaIfNotNull(alpha);
        }
    }
}
