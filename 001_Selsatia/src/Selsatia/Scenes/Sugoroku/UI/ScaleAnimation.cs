//=============================================
// ScaleAnimation.cs
// スケールアニメ
//=============================================
using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Sugoroku.UI
{
    // スケールをアニメさせるクラス
    public sealed class ScaleAnimation : CachableMonoBehaviour
    {
        // スケールアニメさせるUIベース
        private UIBase mUIBase;

        // スケールのスタート地点
        private Vector2 mStartScale = Vector2.zero;

        // スケールの終地点
        private Vector2 mEndScale = Vector2.zero;

        // スケール終了時に呼ばれるアクション
        private Action mOnComplete = () => { };

        private void Awake()
        {
            // Wraps this component's own GameObject, so the tween scales the object it is attached
            // to.
            mUIBase = new UIBase( this.gameObject );
        }

        /// <summary> スケールアニメーション再生 </summary>
        public void Play(Vector2 start = default, Vector2 end = default, float time = 1, float delay = 0, iTween.EaseType easeType = iTween.EaseType.easeInOutQuad, Action onCompleted = null)
        {
            // Both scales default to zero, so Play with no scale arguments keeps the object at
            // zero scale.
            mStartScale = start;
            mEndScale = end;
            // Replaces any earlier completion action, including with null when none is given.
            mOnComplete = onCompleted;
            // アニメーション再生
            iTweenExtensions.iTweenValueTo(this.gameObject, 0f, 1f, time, delay, easeType, iTween.LoopType.none, OnUpdateScale, OnCompletedScale);
        }

        /// <summary> スケール更新 </summary>
        private void OnUpdateScale(float value)
        {
            // スケールを更新
            var pos = Vector2.Lerp(mStartScale, mEndScale, value);
            // Example: start (0,0), end (1,1) and value 0.5 give a local scale of (0.5,0.5).
            mUIBase.GameObject.SetLocalScale(pos);
        }

        /// <summary> スケールアニメ終了時 </summary>
        private void OnCompletedScale()
        {
            // Runs the action passed to the last Play when the tween ends.
            mOnComplete.Call();
        }
    }
}
